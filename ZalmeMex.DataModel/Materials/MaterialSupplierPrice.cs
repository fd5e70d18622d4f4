/*
 * Stores a Supplier's net and gross price for a Material in a Currency and TaxRate. The price
 * fields are non-nullable, while a null Moq or null int LeadTime means no value has been set.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialSupplierPrice
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual decimal PriceNetto { get; set; }

        public virtual decimal PriceBrutto { get; set; }

        public virtual decimal? Moq { get; set; }

        public virtual int? LeadTime { get; set; }
    }
}
