using RestSharp;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    /// <summary>
    /// Builds the REST client for the InPost ShipX API from the stored address and token.
    /// </summary>
    public static class Client
    {
        public static RestClient GetInpostClient(InPostConfigDto config)
        {
            var client = new RestClient(config.AddressApi);
            client.AddDefaultHeader("Authorization", "Bearer " + config.Token);
            return client;
        }
    }
}
