/*
 * Analysis document kinds, ABC (0) through XyzAnalysis (12). The names after XyzAnalysis reuse
 * earlier values, so several names share one number. DocumentAnalysis and
 * OccupancyProductionStation both equal OccupancyProductionStations (6), so comparisons cannot
 * tell them apart. A switch may hold only one case label per value.
 */
namespace ZalmeMex.Common.Enums
{
    public enum AnalysisDocumentTypeEnum
    {
        ABC,
        LogisticUnitModificationAnalysis,
        LogisticUnits,
        LogisticUnit,
        MaterialQuantityInWarehouseAnalysis,
        PalletOperationsAnalysis,
        OccupancyProductionStations,
        OutcomeOrder,
        PlaceOccupancies,
        ShippingAnalysis,
        WarehouseOccupancyVsQuantity,
        WarehouseMovement,
        XyzAnalysis,
        // The desktop views name the kinds the server saves under these names.
        OccupancyProductionStation = OccupancyProductionStations,
        MaterialQuantityInWarehouse = MaterialQuantityInWarehouseAnalysis,
        DocumentAnalysis = OccupancyProductionStations,
        Pallet = PalletOperationsAnalysis,
        Shipping = ShippingAnalysis,
        WarehouseStockTimes = WarehouseOccupancyVsQuantity,
        Xyz = XyzAnalysis
    }
}
