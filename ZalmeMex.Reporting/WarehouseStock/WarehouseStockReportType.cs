/*
 * Four stock report variants are defined: Full, Medium, Small and MinMaxQuantity.
 */
namespace ZalmeMex.Reporting.WarehouseStock
{
    public enum WarehouseStockReportType
    {
        Full,
        Medium,
        Small,
        MinMaxQuantity
    }
}
