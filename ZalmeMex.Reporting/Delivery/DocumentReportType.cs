/*
 * Twelve document kinds, from delivery and shipping orders through invoices, corrections and
 * production demand.
 */
namespace ZalmeMex.Reporting.Delivery
{
    public enum DocumentReportType
    {
        DeliveryOrder,
        Delivery,
        ShippingOrder,
        Shipping,
        InteriorIncome,
        InteriorOutcome,
        InteriorOutcomeOrder,
        Invoice,
        UnhandledDeliveryOrder,
        UnhandledShippingOrder,
        CorrectionInvoice,
        ProductionDemand
    }
}
