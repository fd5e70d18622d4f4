/*
 * Converts between the Material entity and its service-layer DTOs in both directions, and also
 * builds two flattened shapes: one for mobile clients and one for invoice lines. MapToDto always
 * copies the scalar columns. It then pulls in each related entity only when the matching flag on
 * MaterialFilterDto is set, passing the work to that relation's own mapper with a fixed narrow
 * filter so nesting stays shallow. MapToDomain writes DTO values onto an entity instance the
 * caller already holds and touches no relations. The other material mappers in this folder call
 * MapToDto with most fetch flags off to embed a material summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    /// <summary>
    /// Stateless extension methods: every member is static and no data is shared, so calls can
    /// happen in any order.
    /// </summary>
    public static class MaterialMapper
    {
        /// <summary>
        /// Builds a new DTO in which the filter decides which navigation properties are read. A
        /// relation whose flag is off is never touched on the entity, and the matching DTO property
        /// is not assigned here. A filter with every flag off yields just the scalar copy.
        /// </summary>
        public static MaterialDto MapToDto(this Material material, MaterialFilterDto filter)
        {
            var dto = new MaterialDto
            {
                Id = material.Id,
                DefaultExpirationTimePeriod = material.DefaultExpirationTimePeriod,
                DefaultQuantityInContainer = material.DefaultQuantityInContainer,
                Name = material.Name,
                Reference = material.Reference,
                Removed = material.Removed,
                ExternalReference = material.ExternalReference,
                ExternalName = material.ExternalName,
                NetUnitPrice = material.NetUnitPrice,
                PercantageProfit = material.PercantageProfit,
                MinQuantity = material.MinQuantity,
                MaxQuantity = material.MaxQuantity,
                HasChildren = material.HasChildren,
                IsOnMachines = material.IsOnMachines,
                Index = material.Index,
                Inactive = material.Inactive,
                Comment = material.Comment,
                MachinesTotalTime = material.MachinesTotalTime,
                Weight = material.Weight,
                IsDangerous = material.IsDangerous,
                CountSeparately = material.CountSeparately,
                PaletteQuantity = material.PaletteQuantity,
                PackageQuantity = material.PackageQuantity,
                Length = material.Length,
                Height = material.Height,
                Width = material.Width,
                Ean = material.Ean, 
                PackageRequireReference = material.PackageRequireReference,
                PackageDoNotAddToShippingDocument = material.PackageDoNotAddToShippingDocument,
                PackageIsTemporary = material.PackageIsTemporary,
                ExternalQuantity = material.ExternalQuantity,
                OnCustomOrder = material.OnCustomOrder,
                ExternalQuantityLastSynchronized = material.ExternalQuantityLastSynchronized,
                InformationQuantity = material.InformationQuantity,
                LengthIsWidth = material.LengthIsWidth,
                AbcClass = material.AbcClass,
                XyzClass = material.XyzClass,
                Type = material.Type,
                PackageType = material.PackageType,
                DateCreate = material.DateCreate,
                DateLastUpdate = material.DateLastUpdate,
                QuantityWhileSynchronized = material.QuantityWhileSynchronized,
                Pkwiu = material.Pkwiu,
                DateLastStockTaken = material.DateLastStockTaken, 
                LengthStrategy = material.LengthStrategy,
                WidthStrategy = material.WidthStrategy,
                AreaToWeightRatio = material.AreaToWeightRatio,
                HeightStrategy = material.HeightStrategy,
                VolumeToWeightRatio = material.VolumeToWeightRatio,
                RequireLotNumber = material.RequireLotNumber,
                RequireLotExpiration = material.RequireLotExpiration,
                Gtu = material.Gtu,
                TaxProcedures = material.TaxProcedures,
                SupplierReferences = material.SupplierReferences,
                DefaultContentWeight = material.DefaultContentWeight
            };

            
            // Unit and tax rate go straight to their mappers with no null test in this method, so
            // any null handling for them lies in MeasurementUnitMapper and TaxRateMapper.
            if (filter.FetchMeasurementUnit)
            {
                dto.Unit = Common.MeasurementUnitMapper.MapToDto(material.MeasurementUnit);
            }

            if (filter.FetchTaxRate)
            {
                dto.TaxRate = Common.TaxRateMapper.MapToDto(material.TaxRate);
            }

            // A missing suggested place becomes null. A present one is mapped with a fresh
            // PlaceFilterDto, whose default flags decide how much of the place is included.
            if (filter.FetchPlace)
            {
                dto.SuggestedPlace = material.SuggestedPlace == null
                                         ? null
                                         : Topology.PlaceMapper.MapToDto(
                                             material.SuggestedPlace,
                                             new ServiceInterfaces.TopologyService.PlaceFilterDto());
            }

            // Each optional relation from here on follows the same pattern: flag off leaves the
            // DTO property unassigned, flag on with a null relation stores null, and otherwise the
            // related mapper runs.
            if (filter.FetchGroup)
            {
                dto.MaterialGroup = material.MaterialGroup == null
                                        ? null
                                        : material.MaterialGroup.MapToDto();
            }

            // Supplier and owner both go through SupplierMapper with FetchAll = false instead of
            // forwarding this filter, so their nesting depth is fixed here whatever flags the
            // caller set.
            if (filter.FetchSupplier)
            {
                dto.Supplier = material.Supplier == null
                                   ? null
                                   : Deliveries.SupplierMapper.MapToDto(
                                       material.Supplier,
                                       new ServiceInterfaces.SupplierService.SupplierFilterDto { FetchAll = false });
            }

            if (filter.FetchExternalWarehouse)
            {
                dto.ExternalWarehouse = material.ExternalWarehouse == null ? null : Topology.ExternalWarehouseMapper.MapToDto(material.ExternalWarehouse);
            }  

            if (filter.FetchMaterialTradeInfo)
            {
                dto.MaterialTradeInfo = material.MaterialTradeInfo == null
                                            ? null
                                            : material.MaterialTradeInfo.MapToDto();
            }

            if (filter.FetchFeature)
            {
                dto.Feature = material.Feature == null
                                  ? null
                                  : material.Feature.MapToDto();
            }

            if (filter.FetchOwner)
            {
                dto.Owner = material.Owner == null
                                ? null
                                : Deliveries.SupplierMapper.MapToDto(
                                    material.Owner,
                                    new ServiceInterfaces.SupplierService.SupplierFilterDto { FetchAll = false });
            }

            if (filter.FetchDocumentNumber)
            {
                // The null-conditional call yields null when the material has no document number,
                // without calling the document mapper.
                dto.DocumentNumber = material.DocumentNumber?.MapToDto(false);
            }

            return dto;
        }

        /// <summary>
        /// Copies editable scalars from the DTO onto an entity supplied by the caller. Fields that
        /// MapToDto emits but this method does not write back stay as they were on the entity:
        /// DefaultQuantityInContainer, HasChildren, ExternalQuantity,
        /// ExternalQuantityLastSynchronized, QuantityWhileSynchronized, DateCreate, DateLastUpdate,
        /// DateLastStockTaken and SupplierReferences. The same holds for every relation, such as
        /// unit, tax rate, group and supplier.
        /// </summary>
        public static void MapToDomain(this MaterialDto materialDto, Material material)
        {
            material.DefaultExpirationTimePeriod = materialDto.DefaultExpirationTimePeriod;
            material.Name = materialDto.Name;
            material.Reference = materialDto.Reference;
            material.Removed = materialDto.Removed;
            // An external reference that is null or empty falls back to the internal reference.
            // For example, Reference "MAT-7" with ExternalReference "" stores "MAT-7", so the
            // field is empty afterwards only when Reference is too.
            material.ExternalReference = string.IsNullOrEmpty(materialDto.ExternalReference) ? materialDto.Reference : materialDto.ExternalReference;
            material.ExternalName = materialDto.ExternalName;
            material.NetUnitPrice = materialDto.NetUnitPrice;
            material.PercantageProfit = materialDto.PercantageProfit;
            material.MinQuantity = materialDto.MinQuantity;
            material.MaxQuantity = materialDto.MaxQuantity;
            material.InformationQuantity = materialDto.InformationQuantity;
            material.IsOnMachines = materialDto.IsOnMachines;
            material.Index = materialDto.Index;
            material.Inactive = materialDto.Inactive;
            material.Comment = materialDto.Comment;
            material.MachinesTotalTime = materialDto.MachinesTotalTime;
            material.Weight = materialDto.Weight;
            material.IsDangerous = materialDto.IsDangerous;
            material.PackageQuantity = materialDto.PackageQuantity;
            material.PaletteQuantity = materialDto.PaletteQuantity;
            material.CountSeparately = materialDto.CountSeparately;
            material.Length = materialDto.Length;
            material.Height = materialDto.Height;
            material.Width = materialDto.Width;
            material.Ean = materialDto.Ean;      
            material.PackageRequireReference = materialDto.PackageRequireReference;
            material.PackageDoNotAddToShippingDocument = materialDto.PackageDoNotAddToShippingDocument;
            material.PackageIsTemporary = materialDto.PackageIsTemporary;
            material.OnCustomOrder = materialDto.OnCustomOrder;
            material.LengthIsWidth = materialDto.LengthIsWidth;
            material.AbcClass = materialDto.AbcClass;
            material.XyzClass = materialDto.XyzClass;
            // Id is overwritten from the DTO, so a DTO carrying another material's Id changes the
            // identity of the instance passed in.
            material.Id = materialDto.Id;
            material.Type = materialDto.Type;
            material.PackageType = materialDto.PackageType;
            material.Pkwiu = materialDto.Pkwiu; 
            material.LengthStrategy = materialDto.LengthStrategy;
            material.WidthStrategy = materialDto.WidthStrategy;
            material.AreaToWeightRatio = materialDto.AreaToWeightRatio;
            material.HeightStrategy = materialDto.HeightStrategy;
            material.VolumeToWeightRatio = materialDto.VolumeToWeightRatio;
            material.RequireLotNumber = materialDto.RequireLotNumber;
            material.RequireLotExpiration = materialDto.RequireLotExpiration;
            material.Gtu = materialDto.Gtu;
            material.TaxProcedures = materialDto.TaxProcedures;
            material.DefaultContentWeight = materialDto.DefaultContentWeight;
        }

        /// <summary>
        /// Flattens a material for mobile clients into names and plain values instead of nested
        /// DTOs. MeasurementUnit is read directly, so it must be loaded and non-null. Group and
        /// supplier are optional and give null names when absent.
        /// </summary>
        public static MaterialMobileDto MapToMobileDto(this Material material)
        {
            // A null Weight becomes the default of its underlying type. SugestedPlaces is always a
            // one-element array holding the place reference, or an empty string when no place is
            // set. The two weight ratios are copied into the quantity-ratio fields unchanged.
            var dto = new MaterialMobileDto
            {
                Reference = material.Reference,
                Name = material.Name,
                UnitName = material.MeasurementUnit.Name,
                UnitWeightMultiplier = material.MeasurementUnit.WeightMultiplier,
                GroupName = material.MaterialGroup?.Name,
                SupplierName = material.Supplier?.NameLine1,
                Comment = material.Comment,
                IsDangerous = material.IsDangerous,
                Weight = material.Weight.GetValueOrDefault(),
                SugestedPlaces = new[] {material.SuggestedPlace == null ? string.Empty : material.SuggestedPlace.Reference},
                AreaToQuantityRatio = material.AreaToWeightRatio,
                VolumeToQuantityRatio = material.VolumeToWeightRatio,
                LengthStrategy = material.LengthStrategy,
                WidthStrategy = material.WidthStrategy,
                HeightStrategy = material.HeightStrategy,
                SupplierReferences = material.SupplierReferences,
                DefaultExpirationTimePeriod = material.DefaultExpirationTimePeriod
            };

            return dto;
        }

        /// <summary>
        /// Turns a material into an invoice line priced from purchase price and margin:
        /// SingleUnitPrice = NetUnitPrice * (1 + PercantageProfit), so PercantageProfit is read as
        /// a fraction. For example, 50.00 with 0.25 gives 62.50, while a value of 25 would give
        /// 1300.00.
        /// </summary>
        public static ServiceInterfaces.InvoiceService.InvoiceListItemDto MapToInvoiceListItem(this Material material, bool mapUnit, bool mapTaxRate)
        {
            var dto = new ServiceInterfaces.InvoiceService.InvoiceListItemDto
            {
                Reference = material.Reference,
                Name = material.Name,
                SingleUnitPrice = material.NetUnitPrice * material.PercantageProfit + material.NetUnitPrice,
                Type = global::ZalmeMex.Common.Enums.Invoice.InvoiceListItemType.Material,
                DefaultQuantityInContainer = material.DefaultQuantityInContainer,
                Gtu = material.Gtu,
                TaxProcedures = material.TaxProcedures
            };

            // Unit and tax rate are filled only when the caller asks, with no null test on the
            // entity's own properties.
            if (mapUnit)
                dto.Unit = Common.MeasurementUnitMapper.MapToDto(material.MeasurementUnit);
            if (mapTaxRate)
                dto.TaxRate = Common.TaxRateMapper.MapToDto(material.TaxRate);

            return dto;
        }
    }
}
