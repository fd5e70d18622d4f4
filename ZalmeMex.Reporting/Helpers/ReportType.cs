/*
 * Twelve report kinds, including stock, label, movement, packing-list, audit and
 * courier-confirmation reports.
 */
namespace ZalmeMex.Reporting.Helpers
{
    public enum ReportType
    {
        WarehouseStockReport,
        StockTakingReport,
        LogisticUnitLabelReport,
        Document,
        Material,
        MaterialSmall,
        Movement,
        WarehouseTaking,
        ProductionGuide,
        PackingList,
        Audit,
        CourierConfirmation
    }
}
