/*
 * Lists 24 print document kinds, valued by position from Delivery = 0 to CourierConfirmation = 23.
 * Inserting a member renumbers every one after it.
 */
namespace ZalmeMex.Views.Helpers
{
    public enum PrintDocumentType
    {
        Delivery,
        DeliveryOrder,
        InteriorIncome,
        InteriorOutcome,
        InteriorOutcomeOrder,
        Invoice,
        Shipping,
        ShippingOrder,
        ShippingOffer,
        UnhandledDeliveryOrder,
        UnhandledShippingOrder,
        InteriorMovement,
        ExteriorMovement,
        WarehouseTakingDelivery,
        WarehouseTakingShipping,
        CorrectionInvoice,
        MaterialSmall,
        ProductionDemand,
        ProductionProductDemand,
        ProductionGuide,
        PackingListShipping,
        PackingListDelivery,
        Audit,
        CourierConfirmation
    }
}
