/*
 * Per-document totals for one TaxRate: net, tax and gross values, each also kept InCurrency. They
 * are linked back to their PurchaseDocument and stored as set, with nothing computed here.
 */
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.DataModel.Purchase
{
    public class PurchaseDocumentTaxRate
    {
        public virtual long Id { get; set; }

        public virtual PurchaseDocument PurchaseDocument { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual decimal NetValue { get; set; }

        public virtual decimal TaxValue { get; set; }

        public virtual decimal GrossValue { get; set; }

        public virtual decimal NetValueInCurrency { get; set; }

        public virtual decimal TaxValueInCurrency { get; set; }

        public virtual decimal GrossValueInCurrency { get; set; }
    }
}
