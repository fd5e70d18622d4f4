/*
 * Lists the kinds of shipping document, each with a Description text. They are numbered from 0 in
 * declaration order up to ShippingDocument (61). The members after it are aliases set to earlier
 * values, so several names share one number and compare equal.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    public enum ShippingDocumentType
    {
        /// <summary>
        /// Internal is 0 and each following member adds one, so RW is 1. Inserting or moving a
        /// member above the alias block shifts every later number, and a stored number would then
        /// read as a different member.
        /// </summary>
        [Description("Internal")]
        Internal,

        [Description("RW")]
        RW,

        [Description("External shipping correction")]
        ExternalShippingCorrection,

        [Description("Internal shipping")]
        InternalShipping,

        [Description("Minus")]
        Minus,

        /// <summary>
        /// Wz (5) and WZ (8) are separate members whose names and descriptions differ only in
        /// letter case.
        /// </summary>
        [Description("Wz")]
        Wz,

        [Description("Series")]
        Series,

        [Description("ZW")]
        ZW,

        [Description("WZ")]
        WZ,

        [Description("Reservation")]
        Reservation,

        /// <summary>
        /// Order (10) is also the value of ZD and InteriorOutcomeOrder, which repeat its
        /// Description text.
        /// </summary>
        [Description("Order")]
        Order,

        [Description("Customer order")]
        CustomerOrder,

        [Description("Outbound delivery")]
        OutboundDelivery,

        [Description("Products to send")]
        ProductsToSend,

        [Description("Direct shipping document")]
        DirectShippingDocument,

        [Description("Out")]
        Out,

        [Description("Return")]
        Return,

        [Description("Standard")]
        Standard,

        [Description("Collection")]
        Collection,

        [Description("Correction")]
        Correction,

        [Description("Offer")]
        Offer,

        [Description("Standard supply")]
        StandardSupply,

        [Description("Shipment")]
        Shipment,

        [Description("Customer document")]
        CustomerDocument,

        [Description("External offer")]
        ExternalOffer,

        [Description("Simple")]
        Simple,

        [Description("Internal offer")]
        InternalOffer,

        [Description("Consumation transportation")]
        ConsumationTransportation,

        [Description("Commission")]
        Commission,

        [Description("Production consumption")]
        ProductionConsumption,

        [Description("Regular shipping document")]
        RegularShippingDocument,

        [Description("Interim shipping document")]
        InterimShippingDocument,

        [Description("Proforma pre reservation")]
        ProformaPreReservation,

        [Description("Outbounding")]
        Outbounding,

        [Description("Pending shipping")]
        PendingShipping,

        [Description("Pending return")]
        PendingReturn,

        [Description("Notification export")]
        NotificationExport,

        [Description("In store shipping")]
        InStoreShipping,

        [Description("External order")]
        ExternalOrder,

        [Description("Internal movement")]
        InternalMovement,

        [Description("Pre shipping document")]
        PreShippingDocument,

        [Description("Common")]
        Common,

        [Description("External")]
        External,

        [Description("Outlay document")]
        OutlayDocument,

        [Description("Outbound")]
        Outbound,

        [Description("Sales order")]
        SalesOrder,

        [Description("Warehouse transfer")]
        WarehouseTransfer,

        [Description("Packing")]
        Packing,

        [Description("Service items")]
        ServiceItems,

        [Description("Return document")]
        ReturnDocument,

        [Description("Outcome document")]
        OutcomeDocument,

        [Description("Interior outcome document")]
        InteriorOutcomeDocument,

        /// <summary>
        /// WarehouseShipping (52) is also the value behind Shipping, ExternalShipping and Material,
        /// so four names stand for one number.
        /// </summary>
        [Description("Warehouse shipping")]
        WarehouseShipping,

        [Description("Invoice cost")]
        InvoiceCost,

        [Description("Direct external sale")]
        DirectExternalSale,

        [Description("Sale")]
        Sale,

        [Description("Courier")]
        Courier,

        [Description("Post")]
        Post,

        [Description("Shipping order")]
        ShippingOrder,

        [Description("Delivery")]
        Delivery,

        [Description("Document")]
        Document,

        [Description("Shipping document")]
        ShippingDocument,

        /// <summary>
        /// A member without an explicit value takes the previous member's value plus one. A member
        /// added after Material would therefore get 53, the value of InvoiceCost, and silently
        /// duplicate it.
        /// </summary>
        [Description("Order")]
        ZD = Order,

        [Description("Order")]
        InteriorOutcomeOrder = Order,

        // The interior outcome (issue) of a production line: the server writes it as RW, the desk
        // lists and makes it as InteriorOutcome.
        [Description("RW")]
        InteriorOutcome = RW,

        // The desk's goods issue (WarehouseShipping); the server's pending quantities, event log and
        // a material's shipping transactions read it as Shipping, the movement and ABC analyses
        // as ExternalShipping.
        [Description("Shipping")]
        Shipping = WarehouseShipping,
        /// <summary>
        /// Because these aliases share a number, turning the value back into a name gives a single
        /// name for all of them, and a switch cannot list two of them as case labels. Material is
        /// the only alias with no Description attribute.
        /// </summary>
        [Description("External shipping")]
        ExternalShipping = WarehouseShipping,
        // The pallet analysis reads the desk's released goods issue as Material.
        Material = WarehouseShipping
    }
}
