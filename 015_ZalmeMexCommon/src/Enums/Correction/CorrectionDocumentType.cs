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

        [Description("Invoice")]
        Invoice,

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

        [Description("Correction of shipment")]
        CorrectionOfShipment,

        [Description("Credit note")]
        CreditNote,

        [Description("Correction of delivery")]
        CorrectionOfDelivery,

        [Description("Rectification invoice")]
        RectificationInvoice,

        [Description("Invoice duplicate")]
        InvoiceDuplicate,

        [Description("Invoice correction")]
        InvoiceCorrection,

        [Description("Credit note correction")]
        CreditNoteCorrection,

        [Description("Debit note correction")]
        DebitNoteCorrection,

        [Description("Correction purchase invoice")]
        CorrectionPurchaseInvoice,

        [Description("Correction sale invoice")]
        CorrectionSaleInvoice,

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
        DeliveryCorrectionDocument = Plus
    }
}
