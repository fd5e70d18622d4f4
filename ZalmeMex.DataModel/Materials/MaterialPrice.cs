/*
 * Stores a net and a gross price for a Material in one PriceGroup, Currency and TaxRate.
 * PriceNetto and PriceBrutto are set independently, so nothing here keeps them consistent.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialPrice
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual PriceGroup PriceGroup { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual decimal PriceNetto { get; set; }

        public virtual decimal PriceBrutto { get; set; }
    }
}
