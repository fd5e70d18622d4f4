/*
 * Turns logistic unit history entities into three read shapes: a full unit DTO, a history DTO
 * whose optional parts are switched on by a filter, and a flat row for unit creation analysis.
 * Nested materials, owners, packages, features and users go through their own mappers, each given
 * a filter that limits which related data it pulls in. Lot details are copied field by field from
 * the entity's lot history into a new lot DTO rather than through a mapper.
 */
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
    public static class LogisticUnitHistoryMapper
    {
        /// <summary>
        /// Builds a unit DTO from a history row and maps every part unconditionally. Material,
        /// Place with its Sector and Warehouse, and LotHistory are read without null checks, so
        /// they must be loaded. Owner, Package and Feature may be null, and then they stay null in
        /// the result.
        /// </summary>
        public static LogisticUnitDto MapToUnitDto(this LogisticUnitHistory logisticUnitHistory)
        {
            var logisticUnit = new LogisticUnitDto
            {
                Material = logisticUnitHistory.Material.MapToDto(new MaterialFilterDto
                {
                    FetchTaxRate = true,
                    FetchPlace = false,
                    FetchGroup = true,
                    FetchSupplier = false,
                    FetchMeasurementUnit = true,
                    FetchExternalWarehouse = false
                }),
                Quantity = logisticUnitHistory.Quantity,
                NetUnitPrice = logisticUnitHistory.NetUnitPrice,
                Owner = logisticUnitHistory.Owner?.MapToDto(new ServiceInterfaces.SupplierService.SupplierFilterDto
                {
                   FetchAll = false 
                }),
                PlaceReference = logisticUnitHistory.Place.Reference,
                Reference = logisticUnitHistory.Reference,
                SectorReference = logisticUnitHistory.Place.Sector.Reference,
                WarehouseReference = logisticUnitHistory.Place.Sector.Warehouse.Reference,
                Weight = logisticUnitHistory.Weight,
                Package = logisticUnitHistory.Package?.MapToDto(new MaterialFilterDto
                {
                    FetchTaxRate = false,
                    FetchPlace = false,
                    FetchGroup = false,
                    FetchSupplier = false,
                    FetchMeasurementUnit = false,
                    FetchExternalWarehouse = false
                }),
                NestedPlace = logisticUnitHistory.NestedPlace,
                Blocked = logisticUnitHistory.Blocked,
                ShippingBlocked = logisticUnitHistory.ShippingBlocked,
                Lot = new LotDto
                {
                    Time = logisticUnitHistory.LotHistory.Time,
                    Number = logisticUnitHistory.LotHistory.Number,
                    Description = logisticUnitHistory.LotHistory.Description,
                    ExpirationTime = logisticUnitHistory.LotHistory.ExpirationTime,
                    ProductionTime = logisticUnitHistory.LotHistory.ProductionTime
                },
                Feature = logisticUnitHistory.Feature?.MapToDto(),
                Removed = logisticUnitHistory.Removed,
                Time = logisticUnitHistory.Time,
                Lenght = logisticUnitHistory.Length,
                Width = logisticUnitHistory.Width,
                Height = logisticUnitHistory.Height,
                UserComment = logisticUnitHistory.UserComment,
                WeightTara = logisticUnitHistory.WeightTara
            };
            return logisticUnit;
        }

        /// <summary>
        /// Always copies the scalar fields, then adds each related part only when its filter flag
        /// is set; parts left off keep the DTO's defaults. Material is always mapped when present,
        /// with tax rate and measurement unit, and with its group only when FetchMaterialGroup is
        /// set. The place, sector and warehouse references use null-conditional chains, so a
        /// missing link yields a null reference instead of an exception.
        /// </summary>
        public static LogisticUnitHistoryDto MapToDto(this LogisticUnitHistory logisticUnitHistory, 
            LogisticUnitFilterDto filter)
        {
            var logisticUnitHistoryDto = new LogisticUnitHistoryDto
            {
                Id = logisticUnitHistory.Id,
                Time = logisticUnitHistory.Time,
                Reference = logisticUnitHistory.Reference,
                Removed = logisticUnitHistory.Removed,
                NetUnitPrice = logisticUnitHistory.NetUnitPrice,
                Quantity = logisticUnitHistory.Quantity,
                Weight = logisticUnitHistory.Weight,
                ShippingBlocked = logisticUnitHistory.ShippingBlocked,
                Blocked = logisticUnitHistory.Blocked,
                ExpirationTimePeriod = logisticUnitHistory.ExpirationTimePeriod,
                Material = logisticUnitHistory.Material?.MapToDto(new MaterialFilterDto
                {
                    FetchAll = false,
                    FetchTaxRate = true,
                    FetchGroup = filter.FetchMaterialGroup,
                    FetchMeasurementUnit = true
                }),
                NestedPlace = logisticUnitHistory.NestedPlace,
                Length = logisticUnitHistory.Length,
                Width = logisticUnitHistory.Width,
                Height = logisticUnitHistory.Height,
                UserComment = logisticUnitHistory.UserComment,
                WeightTara = logisticUnitHistory.WeightTara
            };
            if (filter.FetchOwner)
            {
                logisticUnitHistoryDto.Owner = logisticUnitHistory.Owner?.MapToDto(new ServiceInterfaces.SupplierService.SupplierFilterDto
                {
                    FetchAll = false
                });
            }
            if (filter.FetchPackage)
            {
                logisticUnitHistoryDto.Package = logisticUnitHistory.Package?.MapToDto(new MaterialFilterDto
                {
                    FetchAll = false
                });
            }
            if (filter.FetchFeature)
            {
                logisticUnitHistoryDto.Feature = logisticUnitHistory.Feature?.MapToDto();
            }
            // The three location flags are independent: FetchWarehouse alone fills
            // WarehouseReference by walking Place, Sector and Warehouse, even when PlaceReference
            // and SectorReference stay unset.
            if (filter.FetchPlace)
            {
                logisticUnitHistoryDto.PlaceReference = logisticUnitHistory.Place?.Reference; 
            }
            if (filter.FetchSector)
            {
                logisticUnitHistoryDto.SectorReference = logisticUnitHistory.Place?.Sector?.Reference;    
            }
            if (filter.FetchWarehouse)
            {
                logisticUnitHistoryDto.WarehouseReference = logisticUnitHistory.Place?.Sector?.Warehouse?.Reference;
            }
            if (filter.FetchUser)
            {
                logisticUnitHistoryDto.UserItem = logisticUnitHistory.UserItem?.MapToDto();
            }
            // Unlike the other optional parts, the lot is read without a null check, so FetchLot
            // requires LotHistory to be loaded.
            if (filter.FetchLot)
            {
                logisticUnitHistoryDto.Lot = new LotDto
                {
                    Time = logisticUnitHistory.LotHistory.Time,
                    Number = logisticUnitHistory.LotHistory.Number,
                    Description = logisticUnitHistory.LotHistory.Description,
                    ExpirationTime = logisticUnitHistory.LotHistory.ExpirationTime,
                    ProductionTime = logisticUnitHistory.LotHistory.ProductionTime
                };
            }
            return logisticUnitHistoryDto;
        }

        /// <summary>
        /// Flattens a history row into one analysis record that holds material, lot and place data
        /// side by side, plus two derived values. Material, LotHistory and Place are dereferenced
        /// directly and must be present.
        /// </summary>
        public static UnitCreationHistoryAnalysisDto MapToCreationHistoryAnalysisDto(this LogisticUnitHistory logisticUnitHistory)
        {
            var historyAnalysisDto = new UnitCreationHistoryAnalysisDto();                             
            historyAnalysisDto.Reference = logisticUnitHistory.Reference;
            historyAnalysisDto.Quantity = logisticUnitHistory.Quantity;
            historyAnalysisDto.NetUnitPrice = logisticUnitHistory.NetUnitPrice;
            // Value is computed from fields already assigned on the DTO, so Quantity and
            // NetUnitPrice must be set before this line; for example, 4 units at 2.50 give 10.00.
            historyAnalysisDto.Value = historyAnalysisDto.NetUnitPrice * historyAnalysisDto.Quantity;
            historyAnalysisDto.Weight = logisticUnitHistory.Weight;
            // Gross weight adds net weight and tare and treats a missing value as zero: Weight 10
            // with WeightTara 1.5 gives 11.5, and Weight null with WeightTara 2 gives 2. It reads
            // the DTO's Weight, so the previous line must come first.
            historyAnalysisDto.WeightBrutto = historyAnalysisDto.Weight.GetValueOrDefault() + logisticUnitHistory.WeightTara.GetValueOrDefault();
            historyAnalysisDto.Length = logisticUnitHistory.Length;
            historyAnalysisDto.Width = logisticUnitHistory.Width;
            historyAnalysisDto.Height = logisticUnitHistory.Height;
            historyAnalysisDto.UserComment = logisticUnitHistory.UserComment;
            historyAnalysisDto.WeightTara = logisticUnitHistory.WeightTara;
            historyAnalysisDto.MaterialExternalReference = logisticUnitHistory.Material.ExternalReference;
            historyAnalysisDto.MaterialName = logisticUnitHistory.Material.Name;
            historyAnalysisDto.MaterialReference = logisticUnitHistory.Material.Reference;
            historyAnalysisDto.LotTime = logisticUnitHistory.LotHistory.Time;
            historyAnalysisDto.LotExpirationTime = logisticUnitHistory.LotHistory.ExpirationTime;
            historyAnalysisDto.LotProductionTime = logisticUnitHistory.LotHistory.ProductionTime;
            historyAnalysisDto.LotNumber = logisticUnitHistory.LotHistory.Number;
            historyAnalysisDto.PlaceReference = logisticUnitHistory.Place.Reference;
            return historyAnalysisDto;
        }
    }
}
