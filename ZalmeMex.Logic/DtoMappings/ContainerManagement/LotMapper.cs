/*
 * Maps the lot's identity, description and production, expiration and lot times between Lot and
 * LotDto. The supplier goes only outward, through the supplier mapper with FetchAll off.
 * MapToDomain writes back only the scalar fields and leaves Id and Supplier as they are.
 */
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
  public static class LotMapper
  {
    public static LotDto MapToDto( this Lot lot )
    {
      return new LotDto
      {
        Id = lot.Id,
        Number = lot.Number,
        Description = lot.Description,
        Supplier = lot.Supplier?.MapToDto( new SupplierFilterDto { FetchAll = false } ),
        ProductionTime = lot.ProductionTime,
        ExpirationTime = lot.ExpirationTime,
        Time = lot.Time,
      };
    }


    public static void MapToDomain( this LotDto dto, Lot lot )
    {
      lot.Number = dto.Number;
      lot.Description = dto.Description;      
      lot.ExpirationTime = dto.ExpirationTime;
      lot.ProductionTime = dto.ProductionTime;
      lot.Time = dto.Time;
    }
  }
}
