using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Invoice
{
    /// <summary>
    /// Invoice and other sales document types with display descriptions. CreditNote (0) to Receipt
    /// (23) are distinct values; every name after Receipt is an alias of one of them. Prepayment,
    /// AdvanceInvoice and Advance equal 2. Five final-bill names equal 3, three names equal Invoice
    /// (5), and three receipt names equal 23. An alias compares equal to its target and cannot be a
    /// second case label in a switch. Each alias carries its own Description, so text read from a
    /// named field may differ from text read through the value.
    /// </summary>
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

        /// <summary>
        /// Invoice is 5. Inserting a member above it shifts Invoice and all three aliases to 6,
        /// changing any value already held as a number.
        /// </summary>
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

        [Description("Proforma")]
        Proforma,

        [Description("Correction")]
        Correction,

        [Description("Fiscal receipt")]
        Receipt,

        /// <summary>
        /// Prepayment, AdvanceInvoice and Advance all equal PrepaymentInvoiceNotInFlow (2).
        /// </summary>
        [Description("Advance invoice")]
        Prepayment = PrepaymentInvoiceNotInFlow,

        [Description("Advance invoice")]
        AdvanceInvoice = PrepaymentInvoiceNotInFlow,

        [Description("Advance invoice")]
        Advance = PrepaymentInvoiceNotInFlow,

        /// <summary>
        /// From here through CorrectionFinalBill, every name equals FinalInvoiceNotInFlow (3), so
        /// CashInvoice == Final.
        /// </summary>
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
        Ordinary = Invoice,

        // The server's list of all sales document types names the desk editor's invoice, proforma and
        // receipt so; the editor saves a receipt as OtherDocumentInternal, its list reads FiscalReceipt.
        [Description("Invoice")]
        FinalBill = Invoice,

        /// <summary>
        /// CorrectionPrepayment equals Proforma (21), so a check for Proforma also matches it.
        /// </summary>
        [Description("Proforma")]
        CorrectionPrepayment = Proforma,

        // Declared first of the receipt's names, FiscalReceipt is the one its value prints as.
        [Description("Fiscal receipt")]
        FiscalReceipt = Receipt,

        [Description("Fiscal receipt")]
        Combined = Receipt,

        [Description("Fiscal receipt")]
        OtherDocumentInternal = Receipt
    }
}
