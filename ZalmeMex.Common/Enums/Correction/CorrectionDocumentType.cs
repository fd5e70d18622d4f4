using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Correction
{
    public enum CorrectionDocumentType
    {
        [Description("Correction in")]
        CorrectionIn,

        [Description("Correction out")]
        CorrectionOut,

        [Description("Minus")]
        Minus,

        [Description("Plus")]
        Plus,

        [Description("Prepayment")]
        Prepayment,

        [Description("Changed prepayment")]
        ChangedPrepayment,

        [Description("Correction")]
        Correction,

        [Description("Simple")]
        Simple,

        [Description("Correction invoice shipping prices")]
        CorrectionInvoiceShippingPrices,

        [Description("Correction shipping prices")]
        CorrectionShippingPrices,

        [Description("Correction invoice")]
        CorrectionInvoice,

        [Description("Credit note")]
        CreditNote,

        [Description("Correction of delivery")]
        CorrectionOfDelivery,

        [Description("Rectification invoice")]
        RectificationInvoice,

        [Description("Invoice duplicate")]
        InvoiceDuplicate,

        [Description("Credit note correction")]
        CreditNoteCorrection,

        [Description("Debit note correction")]
        DebitNoteCorrection,

        [Description("Correction purchase invoice")]
        CorrectionPurchaseInvoice,

        [Description("Valuation")]
        Valuation,

        [Description("Cash register correction")]
        CashRegisterCorrection,

        [Description("Complaint")]
        Complaint,

        [Description("Proforma")]
        Proforma,

        [Description("Other receipts")]
        OtherReceipts,

        [Description("Weight increase")]
        WeightIncrease,

        [Description("Weight decrease")]
        WeightDecrease,

        // One type under the names its writers and readers use: a correction of a shipping document
        // (the desk's list, its editor, the web, the server's Minus) and of a delivery document (Plus).
        [Description("Shipping document correction")]
        ShippingDocumentCorrection = Minus,
        [Description("Shipping")]
        Shipping = Minus,
        [Description("WZ")]
        WZ = Minus,
        [Description("Delivery document correction")]
        DeliveryDocumentCorrection = Plus,
        [Description("Delivery")]
        Delivery = Plus,
        [Description("Delivery correction document")]
        DeliveryCorrectionDocument = Plus,

        // A correction of a sales invoice: the invoice list writes it (CorrectionInvoice for the desk's
        // invoices, CorrectionSaleInvoice from a shipping correction), the editor lays it out, numbers
        // and saves it as InvoiceCorrection and Invoice, and the list edits it as CorrectionOfShipment.
        [Description("Invoice correction")]
        InvoiceCorrection = CorrectionInvoice,
        [Description("Invoice")]
        Invoice = CorrectionInvoice,
        [Description("Correction sale invoice")]
        CorrectionSaleInvoice = CorrectionInvoice,
        [Description("Correction of shipment")]
        CorrectionOfShipment = CorrectionInvoice
    }
}
