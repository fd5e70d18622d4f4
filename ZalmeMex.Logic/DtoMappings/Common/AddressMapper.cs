/*
 * Copies the nine postal address fields between the Address entity and AddressDto in both
 * directions. MapToDto builds a new DTO, while MapToDomain writes onto an entity the caller
 * already holds, so that entity keeps its identity and any other data.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
  public static class AddressMapper
  {
    public static AddressDto MapToDto( this Address address )
    {
      return new AddressDto
      {
        Street = address.Street,
        HomeNumber = address.HomeNumber,
        PostalCode = address.PostalCode,
        City = address.City,
        Country = address.Country,
        Province = address.Province,
        Commune = address.Commune,
        County = address.County,
        ApartamentNumber = address.ApartamentNumber
      };
    }

    /// <summary>
    /// Neither argument is null-checked, so a null DTO or target entity throws at the first field.
    /// </summary>
    public static void MapToDomain( this AddressDto addressDto, Address address )
    {
      address.Street = addressDto.Street;
      address.HomeNumber = addressDto.HomeNumber;
      address.PostalCode = addressDto.PostalCode;
      address.City = addressDto.City;
      address.Country = addressDto.Country;
      address.Province = addressDto.Province;
      address.Commune = addressDto.Commune;
      address.County = addressDto.County;
      address.ApartamentNumber = addressDto.ApartamentNumber;
    }
  }
}
