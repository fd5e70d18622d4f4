/*
 * Copies country fields, Id included, between the Country entity and CountryDto in both
 * directions.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
  public static class CountryMapper
  {
    public static CountryDto MapToDto( this Country model )
    {
      return new CountryDto
      {
        Id = model.Id,
        Name = model.Name,
        IsoAlfaReference = model.IsoAlfaReference,       
        IsDefault = model.IsDefault,
        PhonePrefix = model.PhonePrefix
      };
    }

    public static void MapToDomain( this CountryDto dto, Country model )
    {
      // Id is overwritten as well, so the DTO must carry the target's own Id or the entity takes
      // on another identity.
      model.Id = dto.Id;
      model.Name = dto.Name;
      model.IsoAlfaReference = dto.IsoAlfaReference;      
      model.IsDefault = dto.IsDefault;
      model.PhonePrefix = dto.PhonePrefix;
    }
  }
}
