/*
 * Attaches an extra Reference to a Material under a ReferenceType, with Name, Description and
 * AdditionalInfo strings; nothing here limits a material to one such row.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialReference
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual ReferenceType ReferenceType { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string AdditionalInfo { get; set; }
    }
}
