/*
 * Turns LogisticUnit entities into three output shapes and writes editable fields back. MapToDto
 * and MapToMobileDto read a LogisticUnitFilterDto whose Fetch flags decide which related objects
 * are read; members behind an unset flag are left unassigned. MapToDto hands related objects to
 * their own mappers, while the mobile form flattens them into references.
 * MapToCreationHistoryAnalysisDto maps everything with no filter.
 */
using System;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
  public static class LogisticUnitMapper
  {
    /// <summary>
    /// filter must be non-null, because its flags are read even when the unit has no related
    /// objects.
    /// </summary>
    public static LogisticUnitDto MapToDto( this LogisticUnit logisticUnit, LogisticUnitFilterDto filter )
    {
      // WeightBrutto adds Weight and WeightTara and treats a missing one as zero: Weight 12.5 with
      // no tara gives 12.5, and two missing weights give 0. A present material is mapped
      // regardless of the filter, with tax rate and measurement unit, and with its group only when
      // FetchMaterialGroup is set.
      LogisticUnitDto dto = new LogisticUnitDto
      {
        Id = logisticUnit.Id,
        Reference = logisticUnit.Reference,
        Removed = logisticUnit.Removed,
        Quantity = logisticUnit.Quantity,
        NetUnitPrice = logisticUnit.NetUnitPrice,
        Weight = logisticUnit.Weight,
        ShippingBlocked = logisticUnit.ShippingBlocked,
        WeightTara = logisticUnit.WeightTara,
        WeightBrutto = logisticUnit.Weight.GetValueOrDefault() + logisticUnit.WeightTara.GetValueOrDefault(),
        UserComment = logisticUnit.UserComment,
        Lenght = logisticUnit.Lenght,
        Width = logisticUnit.Width,
        Material = logisticUnit.Material?.MapToDto( filter: new MaterialFilterDto
        {
          FetchAll = false, 
          FetchTaxRate = true, 
          FetchGroup = filter.FetchMaterialGroup,
          FetchMeasurementUnit = true
        } ),
        NestedPlace = logisticUnit.NestedPlace,
        Height = logisticUnit.Height,
        Blocked = logisticUnit.Blocked,
        ExpirationTimePeriod = logisticUnit.ExpirationTimePeriod,
        ReservationQuantity = logisticUnit.ReservationQuantity
      };
      // logisticUnitDto is the same object as dto, so fields set through either name end up in the
      // returned DTO.
      LogisticUnitDto logisticUnitDto = dto;
      // Each relation is mapped only when its flag is set; a set flag on an entity that lacks the
      // object assigns null.
      if( filter.FetchLot )
        dto.Lot = logisticUnit.Lot?.MapToDto();
      if( filter.FetchOwner )
        dto.Owner = logisticUnit.Owner?.MapToDto( new SupplierFilterDto {FetchAll = false} );
      if( filter.FetchPackage )
        dto.Package = logisticUnit.Package?.MapToDto( new MaterialFilterDto {FetchAll = false} );
      if( filter.FetchFeature )
        dto.Feature = logisticUnit.Feature?.MapToDto();
      // Place, sector and warehouse are reduced to references along the Place, Sector, Warehouse
      // chain, and any missing link yields null instead of throwing.
      if( filter.FetchPlace )
        logisticUnitDto.PlaceReference = logisticUnit.Place?.Reference;
      if( filter.FetchSector )
        logisticUnitDto.SectorReference = logisticUnit.Place?.Sector?.Reference;
      if( filter.FetchWarehouse )
        logisticUnitDto.WarehouseReference = logisticUnit.Place?.Sector?.Warehouse?.Reference;
      // The nested mix unit is always mapped without its package and place, whatever this filter
      // asks for.
      if( filter.FetchMixUnit )
        dto.MixUnit = logisticUnit.MixUnit?.MapToDto( filter: new ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitFilterDto
        {
          FetchPackage = false, 
          FetchPlace = false
        } );
      return logisticUnitDto;
    }
    
    
    /// <summary>
    /// Writes back only editable scalar fields; Id, Removed, ReservationQuantity and all related
    /// objects keep their current values on the entity.
    /// </summary>
    public static void MapToDomain( this LogisticUnitDto logisticUnitDto, LogisticUnit logisticUnit )
    {
      logisticUnit.Quantity = logisticUnitDto.Quantity;
      logisticUnit.NetUnitPrice = logisticUnitDto.NetUnitPrice;
      logisticUnit.ExpirationTimePeriod = logisticUnitDto.ExpirationTimePeriod;
      logisticUnit.Reference = logisticUnitDto.Reference;
      logisticUnit.Blocked = logisticUnitDto.Blocked;
      logisticUnit.ShippingBlocked = logisticUnitDto.ShippingBlocked;       
      logisticUnit.WeightTara = logisticUnitDto.WeightTara;
      logisticUnit.Weight = logisticUnitDto.Weight;
      logisticUnit.NestedPlace = logisticUnitDto.NestedPlace;
      logisticUnit.UserComment = logisticUnitDto.UserComment;
      logisticUnit.Lenght = logisticUnitDto.Lenght;
      logisticUnit.Width = logisticUnitDto.Width;
      logisticUnit.Height = logisticUnitDto.Height;
    }


    /// <summary>
    /// Material must be non-null, because its fields are read directly rather than through a
    /// null-conditional.
    /// </summary>
    public static LogisticUnitMobileDto MapToMobileDto( this LogisticUnit logisticUnit, LogisticUnitFilterDto filter )
    {
      // SuggestedPlaces always holds exactly one element, which is null when the material has no
      // suggested place. A missing Quantity becomes 0.
      LogisticUnitMobileDto dto = new LogisticUnitMobileDto
      {
        Id = logisticUnit.Id,
        Reference = logisticUnit.Reference,
        Quantity = logisticUnit.Quantity.GetValueOrDefault(),
        Weight = logisticUnit.Weight,
        Blocked = logisticUnit.Blocked,
        ShippingBlocked = logisticUnit.ShippingBlocked,
        NestedPlace = logisticUnit.NestedPlace,
        WeightTara = logisticUnit.WeightTara,
        Length = logisticUnit.Lenght,
        Width = logisticUnit.Width,
        Height = logisticUnit.Height,
        MaterialId = logisticUnit.Material.Id,
        MaterialName = logisticUnit.Material.Name,
        MaterialReference = logisticUnit.Material.Reference,
        IsDangerous = logisticUnit.Material.IsDangerous,
        SuggestedPlaces = new[]
        {
          logisticUnit.Material.SuggestedPlace?.Reference,
        }
      };

      // The lot block and IsExpired are filled only when the lot is both requested and present;
      // otherwise both keep the DTO's initial values.
      if( filter.FetchLot && logisticUnit.Lot != null )
      {
        dto.Lot = new LotMobileDto
        {
          Number = logisticUnit.Lot.Number,
          Description = logisticUnit.Lot.Description,
          DefaultExpirationTimePeriod = logisticUnit.Material.DefaultExpirationTimePeriod,
          ExpirationTime = logisticUnit.Lot.ExpirationTime,
          ProductionTime = logisticUnit.Lot.ProductionTime,
          Time = logisticUnit.Lot.Time
        };
        // A lot with no expiration time never counts as expired. Otherwise it is compared with the
        // local clock, so a lot that expires at 10:00 is reported expired from just after 10:00
        // local time.
        dto.IsExpired = logisticUnit.Lot.ExpirationTime != null && logisticUnit.Lot.ExpirationTime < DateTime.Now;
      }
      if( filter.FetchOwner )
        dto.OwnerReference = logisticUnit.Owner?.Reference;
      if( filter.FetchPackage )
        dto.PackageReference = logisticUnit.Package?.Reference;
      if( filter.FetchFeature )
        dto.FeatureReference = logisticUnit.Feature?.Reference;
      if( filter.FetchPlace )
        dto.PlaceReference = logisticUnit.Place?.Reference;
      // Unlike MapToDto, this form has no sector reference and does not read FetchSector.
      if( filter.FetchWarehouse )
        dto.WarehouseReference = logisticUnit.Place?.Sector?.Warehouse?.Reference;
      if( filter.FetchMixUnit )
        dto.MixUnitReference = logisticUnit.MixUnit?.Reference;
      return dto;
    }

    
    /// <summary>
    /// Uses no filter and no null-conditionals, so Material, Lot and Place must all be loaded and
    /// non-null.
    /// </summary>
    public static  ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto MapToCreationHistoryAnalysisDto( this LogisticUnit logisticUnit )
    {
      ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto dto = new ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto();
      dto.Reference = logisticUnit.Reference;
      dto.Quantity = logisticUnit.Quantity;
      dto.NetUnitPrice = logisticUnit.NetUnitPrice;
      // Value is price times quantity, read back from the DTO just filled: a net unit price of
      // 2.50 and a quantity of 4 give 10.00.
      dto.Value = dto.NetUnitPrice * dto.Quantity;
      dto.Weight = logisticUnit.Weight;
      dto.WeightTara = logisticUnit.WeightTara;
      dto.WeightBrutto = dto.Weight.GetValueOrDefault() + dto.WeightTara.GetValueOrDefault();
      dto.Length = logisticUnit.Lenght;
      dto.Width = logisticUnit.Width;
      dto.Height = logisticUnit.Height;
      dto.UserComment = logisticUnit.UserComment;
      dto.MaterialExternalReference = logisticUnit.Material.ExternalReference;
      dto.MaterialName = logisticUnit.Material.Name;
      dto.MaterialReference = logisticUnit.Material.Reference;
      dto.LotTime = logisticUnit.Lot.Time;
      dto.LotExpirationTime = logisticUnit.Lot.ExpirationTime;
      dto.LotProductionTime = logisticUnit.Lot.ProductionTime;
      dto.LotNumber = logisticUnit.Lot.Number;
      dto.PlaceReference = logisticUnit.Place.Reference;
      return dto;
    }
  }
}
