/*
 * Gives a Material a Reference, Name and Description tied to one Supplier, matching
 * MaterialRecipientReference with Supplier in place of Recipient.
 */
using ZalmeMex.DataModel.Deliveries;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialSupplierReference
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }
    }
}
