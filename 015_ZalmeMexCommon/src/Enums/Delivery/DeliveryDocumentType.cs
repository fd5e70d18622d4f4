using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Delivery
{
    public enum DeliveryDocumentType
    {
        [Description("Material")]
        Material,

        [Description("External delivery")]
        ExternalDelivery,

        [Description("Internal delivery")]
        InternalDelivery,

        [Description("External delivery correction")]
        ExternalDeliveryCorrection,

        [Description("Plus")]
        Plus,

        [Description("Stock taking transfer")]
        StockTakingTransfer,

        [Description("Order")]
        Order,

        [Description("Document")]
        Document,

        [Description("Delivery")]
        Delivery,

        [Description("Interior income")]
        InteriorIncome,

        [Description("Income")]
        Income,

        [Description("Normal")]
        Normal,

        [Description("Correction delivery")]
        CorrectionDelivery,

        [Description("Return")]
        Return,

        [Description("Production delivery")]
        ProductionDelivery,

        [Description("Regular delivery document")]
        RegularDeliveryDocument,

        [Description("Interim delivery document")]
        InterimDeliveryDocument,

        [Description("Proforma pre reservation")]
        ProformaPreReservation,

        [Description("Pending intake")]
        PendingIntake,

        [Description("Pending return")]
        PendingReturn,

        [Description("In store intake")]
        InStoreIntake,

        [Description("Correction")]
        Correction,

        [Description("General")]
        General,

        [Description("Outer")]
        Outer,

        [Description("Inner")]
        Inner,

        [Description("Interior income document")]
        InteriorIncomeDocument,

        [Description("Inbound")]
        Inbound,

        [Description("Material assignment")]
        MaterialAssignment,

        [Description("Goods receipt")]
        GoodsReceipt,

        [Description("Delivery order")]
        DeliveryOrder,

        [Description("Income document")]
        IncomeDocument,

        [Description("Planned")]
        Planned,

        [Description("Delivery document")]
        DeliveryDocument,

        [Description("ST")]
        ST,

        // A supplier's delivery as the desk plans it; the handheld alerts read it as Intake and an
        // order's income status as Supplier; the correction editor lists it as External.
        Intake = General,
        Supplier = General,
        [Description("External")]
        External = General
    }
}
