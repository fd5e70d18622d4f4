/*
 * Holds one line of a correction: a material or service item, a unit, tax rates, quantities and
 * prices. Each quantity or price sits beside the value it had before correction. The line also
 * carries the resulting net, tax and gross amounts in base currency and in currency. Nothing here
 * recalculates those amounts when a quantity, price, discount or tax rate changes.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.DataModel.Correction
{
   public class CorrectionDocumentPosition
    {
        public virtual long Id { get; set; }
        /// <summary>
        /// QuantityBefore is required but Quantity is nullable, so a position can hold only its
        /// prior quantity.
        /// </summary>
        public virtual decimal QuantityBefore { get; set; }
        public virtual decimal? Quantity { get; set; }
        public virtual decimal? PlannedQuantity { get; set; }
        public virtual decimal NetUnitPriceBeforeDiscount { get; set; }
        /// <summary>
        /// Kept next to NetUnitPriceBeforeDiscount, but no discounted price is derived from the two
        /// in this class.
        /// </summary>
        public virtual decimal DiscountPercent { get; set; }

        public virtual decimal NetUnitPriceBefore { get; set; }
        public virtual decimal NetUnitPriceBeforeInCurrency { get; set; }
        public virtual decimal? NetUnitPrice { get; set; }
        public virtual decimal? NetUnitPriceInCurrency { get; set; }


        public virtual decimal ShippedUnitsValueBefore { get; set; }
        public virtual decimal ShippedUnitsValue { get; set; }

        public virtual Material Material { get; set; }

        public virtual CorrectionDocument CorrectionDocument { get; set; }

        public virtual string UserComment { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        /// <summary>
        /// A separate rate from TaxRate, so a correction can change the tax rate as well as the
        /// amounts.
        /// </summary>
        public virtual TaxRate TaxRateBefore { get; set; }


        /// <summary>
        /// Material and ServiceItem are both optional references, and nothing here requires one of
        /// them to be set.
        /// </summary>
        public virtual ServiceItem ServiceItem { get; set; }


        public virtual decimal NetValue { get; set; }
        public virtual decimal NetValueInCurrency { get; set; }

        public virtual decimal GrossValue { get; set; }
        public virtual decimal GrossValueInCurrency { get; set; }


        public virtual decimal TaxValue { get; set; }
        public virtual decimal TaxValueInCurrency { get; set; }

        public virtual decimal GrossUnitPrice { get; set; }
        public virtual decimal GrossUnitPriceInCurrency { get; set; }



        public virtual decimal GrossUnitPriceBefore { get; set; }
        public virtual decimal GrossUnitPriceInCurrencyBefore { get; set; }
    }
}
