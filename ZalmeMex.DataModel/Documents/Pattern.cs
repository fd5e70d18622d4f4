/*
 * Entity pairing a stored pattern Value with an Example text.
 */
namespace ZalmeMex.DataModel.Documents
{
    public class Pattern
    {
        public virtual long Id { get; set; }

        public virtual string Value { get; set; }

        public virtual string Example { get; set; }
    }
}
