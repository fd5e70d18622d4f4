/*
 * Names a kind of reference, which MaterialReference uses to classify each entry.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class ReferenceType
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }
    }
}
