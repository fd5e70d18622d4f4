/*
 * Holds one tax summary row with net, tax and gross values for a TaxRate, in both base and
 * document currency, attached to an Invoice. It can also reference a CorrectionDocument and a
 * PrepaymentParent invoice, so a single row may point to two invoices at once.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;

namespace ZalmeMex.DataModel.Invoices
{
    public class InvoiceTaxRate
    {
        public virtual long Id { get; set; }

        public virtual Invoice Invoice { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual decimal NetValue { get; set; }

        public virtual decimal TaxValue { get; set; }

        public virtual decimal GrossValue { get; set; }

        public virtual decimal NetValueInCurrency { get; set; }

        public virtual decimal TaxValueInCurrency { get; set; }

        public virtual decimal GrossValueInCurrency { get; set; }

        public virtual CorrectionDocument CorrectionDocument { get; set; }

        public virtual Invoice PrepaymentParent { get; set; }
    }
}
