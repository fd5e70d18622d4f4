/*
 * Describes a material feature by Reference, Name and Description, with a Removed flag; Material
 * points here through its Feature property.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialFeature
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual bool Removed { get; set; }
    }
}
