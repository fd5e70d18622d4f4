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
        OccupancyProductionStation,
        MaterialQuantityInWarehouse,
        DocumentAnalysis,
        Pallet,
        Shipping,
        WarehouseStockTimes,
        Xyz
    }
}
