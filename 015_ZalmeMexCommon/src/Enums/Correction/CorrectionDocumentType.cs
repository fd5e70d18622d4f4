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

        [Description("Shipping")]
        Shipping,

        [Description("Delivery")]
        Delivery,

        [Description("Rectification invoice")]
        RectificationInvoice,

        [Description("Invoice duplicate")]
        InvoiceDuplicate,

        [Description("Shipping document correction")]
        ShippingDocumentCorrection,

        [Description("Delivery document correction")]
        DeliveryDocumentCorrection,

        [Description("Invoice correction")]
        InvoiceCorrection,

        [Description("Credit note correction")]
        CreditNoteCorrection,

        [Description("Debit note correction")]
        DebitNoteCorrection,

        [Description("Delivery correction document")]
        DeliveryCorrectionDocument,

        [Description("Correction purchase invoice")]
        CorrectionPurchaseInvoice,

        [Description("Correction sale invoice")]
        CorrectionSaleInvoice,

        [Description("WZ")]
        WZ,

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
        WeightDecrease
    }
}
