/*
 * Defines a named pack of a Material with its own Reference and Quantity; Material.MaterialPacks
 * holds these rows.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialPack
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual string Reference { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual string Name { get; set; }
    }
}
