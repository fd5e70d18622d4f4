using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Delivery
{
    public enum DeliveryDocumentType
    {
        [Description("Internal delivery")]
        InternalDelivery,

        [Description("External delivery correction")]
        ExternalDeliveryCorrection,

        [Description("Plus")]
        Plus,

        [Description("Stock taking transfer")]
        StockTakingTransfer,

        [Description("Document")]
        Document,

        [Description("Delivery")]
        Delivery,

        [Description("Interior income")]
        InteriorIncome,

        [Description("Income")]
        Income,

        [Description("Delivery order")]
        DeliveryOrder,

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

        [Description("Income document")]
        IncomeDocument,

        [Description("Planned")]
        Planned,

        [Description("Delivery document")]
        DeliveryDocument,

        // A supplier's delivery as the desk plans it; the handheld alerts read it as Intake and an
        // order's income status as Supplier; the correction editor lists it as External.
        Intake = General,
        Supplier = General,
        [Description("External")]
        External = General,
        // The movement analysis reads the desk's delivery as ExternalDelivery.
        [Description("External delivery")]
        ExternalDelivery = General,
        // The pallet analysis reads the desk's received delivery as Material.
        Material = General,
        // A delivery order as the desk writes it (Normal, also the integration route); the server
        // refuses to receive it and links it to a purchase document as Order, the web writes it as
        // ST and lists it (and a material's transactions) as DeliveryOrder, the name of its numbering.
        [Description("Order")]
        Order = DeliveryOrder,
        [Description("Normal")]
        Normal = DeliveryOrder,
        ST = DeliveryOrder
    }
}
