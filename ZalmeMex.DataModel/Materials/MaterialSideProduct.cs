/*
 * Pairs a Product material with a SideProduct material and a decimal ValueRatio between them.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialSideProduct
    {
        public virtual long Id { get; set; }

        public virtual Material Product { get; set; }

        public virtual Material SideProduct { get; set; }

        public virtual decimal ValueRatio { get; set; }
    }
}
