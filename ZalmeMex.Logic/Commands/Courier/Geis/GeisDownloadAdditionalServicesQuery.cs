/*
 * Carries a GeisService and a country ISO code as a user request whose answer is a
 * string-to-string dictionary; both values are fixed when it is constructed.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
  public class GeisDownloadAdditionalServicesQuery : UserRequest<Dictionary<string, string>>
  {
    public GeisService GeisService { get; }
    public string CountryIsoCode { get; }

    public GeisDownloadAdditionalServicesQuery(GeisService service, string countryIsoCode)
    {
      GeisService = service;
      CountryIsoCode = countryIsoCode;
    }
  }
}
