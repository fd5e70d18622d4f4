/*
 * Models one line of an Invoice, ordered by PositionOrder. A line may reference a Material, a
 * ServiceItem, a TaxRate and a MeasurementUnit. It stores unit prices before and after
 * DiscountPercent, and line net, tax and gross values, each in a base form and an InCurrency twin.
 * All monetary fields are non-nullable decimals, so an unset price reads 0 rather than null.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.DataModel.Invoices
{
    public class InvoicePosition
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual Invoice Invoice { get; set; }

        public virtual string Name { get; set; }

        public virtual decimal NetUnitPriceBeforeDiscount { get; set; }

        /// <summary>
        /// DiscountPercent is a plain decimal; nothing here recomputes NetUnitPrice or the gross
        /// prices when it or they change.
        /// </summary>
        public virtual decimal DiscountPercent { get; set; }

        public virtual decimal NetUnitPrice { get; set; }

        public virtual decimal NetUnitPriceInCurrency { get; set; }

        public virtual string UserComment { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual Material Material { get; set; }

        public virtual ServiceItem ServiceItem { get; set; }

        public virtual decimal NetValue { get; set; }

        public virtual decimal NetValueInCurrency { get; set; }

        public virtual decimal GrossValue { get; set; }

        public virtual decimal GrossValueInCurrency { get; set; }

        public virtual decimal NetUnitPriceBeforeDiscountInCurrency { get; set; }

        public virtual decimal GrossUnitPrice { get; set; }

        public virtual decimal GrossUnitPriceInCurrency { get; set; }

        public virtual decimal TaxValueInCurrency { get; set; }

        public virtual decimal TaxValue { get; set; }

        public virtual decimal GrossUnitPriceBeforeDiscount { get; set; }

        public virtual decimal GrossUnitPriceBeforeDiscountInCurrency { get; set; }
    }
}
