/*
 * Links a material to a delivery document with a required quantity and an optional length.
 */
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Deliveries
{
    public class InOrder
    {
        public virtual long Id { get; set; }
        public virtual Material Material { get; set; }
        public virtual DeliveryDocument DeliveryDocument { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal? Length { get; set; }
    }
}
