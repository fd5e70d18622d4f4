using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Invoice
{
    public enum InvoiceType
    {
        [Description("Credit note")]
        CreditNote,

        [Description("Credit note correction")]
        CreditNoteCorrection,

        [Description("Prepayment invoice not in flow")]
        PrepaymentInvoiceNotInFlow,

        [Description("Final invoice not in flow")]
        FinalInvoiceNotInFlow,

        [Description("FINAL INVOICE")]
        FINAL_INVOICE,

        [Description("Final invoice")]
        FinalInvoice,

        [Description("Prepayment")]
        Prepayment,

        [Description("Prepayment corrective")]
        PrepaymentCorrective,

        [Description("Invoice")]
        Invoice,

        [Description("Credit")]
        Credit,

        [Description("Advance")]
        Advance,

        [Description("Invoice correction")]
        InvoiceCorrection,

        [Description("Simple")]
        Simple,

        [Description("Correction final bill")]
        CorrectionFinalBill,

        [Description("Personnel report")]
        PersonnelReport,

        [Description("Final bill")]
        FinalBill,

        [Description("Correction prepayment")]
        CorrectionPrepayment,

        [Description("Combined")]
        Combined,

        [Description("Pro")]
        Pro,

        [Description("Delivery")]
        Delivery,

        [Description("Restocking")]
        Restocking,

        [Description("Issued")]
        Issued,

        [Description("Received")]
        Received,

        [Description("Offer")]
        Offer,

        [Description("Debit note")]
        DebitNote,

        [Description("Purchasing invoice")]
        PurchasingInvoice,

        [Description("Sales invoice")]
        SalesInvoice,

        [Description("Regular")]
        Regular,

        [Description("Debit")]
        Debit,

        [Description("Advance invoice")]
        AdvanceInvoice,

        [Description("Correction invoice")]
        CorrectionInvoice,

        [Description("Fiscal receipt")]
        FiscalReceipt,

        [Description("Proforma")]
        Proforma,

        [Description("Correction")]
        Correction,

        [Description("Receipt")]
        Receipt,

        [Description("Final")]
        Final,

        [Description("Other document internal")]
        OtherDocumentInternal,

        [Description("Ordinary")]
        Ordinary,

        [Description("Cash invoice")]
        CashInvoice
    }
}
