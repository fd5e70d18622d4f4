/*
 * Holds the Quantity of one Material in one ExternalWarehouse as a non-nullable decimal, so an
 * unset quantity reads 0.
 */
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialExternalWarehouse
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual ExternalWarehouse ExternalWarehouse { get; set; }

        public virtual decimal Quantity { get; set; }
    }
}
