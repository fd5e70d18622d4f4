/*
 * Persisted line of a purchase document with a link to its PurchaseDocument, an optional Material
 * or ServiceItem, a unit and a TaxRate, and unit prices and net, tax and gross values, each also
 * kept InCurrency. Every member is virtual so a runtime proxy subclass can override it.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.DataModel.Purchase
{
    public class PurchaseDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual PurchaseDocument PurchaseDocument { get; set; }

        public virtual string Name { get; set; }

        public virtual decimal NetUnitPrice { get; set; }

        public virtual decimal NetUnitPriceInCurrency { get; set; }

        public virtual string UserComment { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual Material Material { get; set; }

        public virtual ServiceItem ServiceItem { get; set; }

        /// <summary>
        /// These amounts are stored as set, and nothing here keeps NetValue, TaxValue and
        /// GrossValue consistent, so whoever sets one must set the others.
        /// </summary>
        public virtual decimal NetValue { get; set; }

        public virtual decimal NetValueInCurrency { get; set; }

        public virtual decimal GrossValue { get; set; }

        public virtual decimal GrossValueInCurrency { get; set; }

        public virtual decimal GrossUnitPrice { get; set; }

        public virtual decimal GrossUnitPriceInCurrency { get; set; }

        public virtual decimal TaxValueInCurrency { get; set; }

        public virtual decimal TaxValue { get; set; }
    }
}
