/*
 * Gives a Material an alternate Reference, Name and Description tied to one Recipient, all held as
 * plain strings for each pair.
 */
using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialRecipientReference
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }
    }
}
