using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Invoice
{
    public enum InvoiceType
    {
        [Description("Credit note")]
        CreditNote,

        [Description("Credit note correction")]
        CreditNoteCorrection,

        [Description("Advance invoice")]
        PrepaymentInvoiceNotInFlow,

        [Description("Final invoice")]
        FinalInvoiceNotInFlow,

        [Description("Prepayment corrective")]
        PrepaymentCorrective,

        [Description("Invoice")]
        Invoice,

        [Description("Credit")]
        Credit,

        [Description("Invoice correction")]
        InvoiceCorrection,

        [Description("Simple")]
        Simple,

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

        [Description("Other document internal")]
        OtherDocumentInternal,

        [Description("Advance invoice")]
        Prepayment = PrepaymentInvoiceNotInFlow,

        [Description("Advance invoice")]
        AdvanceInvoice = PrepaymentInvoiceNotInFlow,

        [Description("Advance invoice")]
        Advance = PrepaymentInvoiceNotInFlow,

        [Description("Final invoice")]
        FINAL_INVOICE = FinalInvoiceNotInFlow,

        [Description("Final invoice")]
        FinalInvoice = FinalInvoiceNotInFlow,

        [Description("Final invoice")]
        Final = FinalInvoiceNotInFlow,

        [Description("Final invoice")]
        CashInvoice = FinalInvoiceNotInFlow,

        [Description("Final invoice")]
        CorrectionFinalBill = FinalInvoiceNotInFlow,

        [Description("Invoice")]
        Issued = Invoice,

        [Description("Invoice")]
        Ordinary = Invoice
    }
}
