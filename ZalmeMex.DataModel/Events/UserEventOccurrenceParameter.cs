/*
 * Holds one stored string Value for a UserEventParameter within a single UserEventOccurrence,
 * linking the two by reference.
 */
namespace ZalmeMex.DataModel.Events
{
    public class UserEventOccurrenceParameter
    {
        public virtual long Id { get; set; }

        public virtual UserEventParameter UserEventParameter { get; set; }

        public virtual string Value { get; set; }

        public virtual UserEventOccurrence UserEventOccurrence { get; set; }
    }
}
