/*
 * Builds WCF clients for the courier's two SOAP endpoints from a GlsConfigDto. The
 * Ade2PortTypeClient handles login, shipment preparation and labels, and the TrackingClient
 * handles package status. Each call creates a new binding and client, so nothing is shared between
 * callers.
 */
using System.ServiceModel;
using System.Xml;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Logic.GlsTracking;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public static class Client
    {
        public static Ade2PortTypeClient GetGlsClient(GlsConfigDto config)
        {
            // Received messages and buffers may be up to 20,000,000 bytes, and XML arrays and
            // strings up to 200,000,000. Transport security expects ServiceUrl to use https.
            var httpBinding = new BasicHttpBinding
            {
                Name = "Ade2",
                AllowCookies = true,
                MaxReceivedMessageSize = 20000000,
                MaxBufferSize = 20000000,
                MaxBufferPoolSize = 20000000,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxDepth = 32,
                    MaxArrayLength = 200000000,
                    MaxStringContentLength = 200000000
                },
                Security = { Mode = BasicHttpSecurityMode.Transport }
            };
            EndpointAddress endpoint = new EndpointAddress(config.ServiceUrl);
            return new Ade2PortTypeClient(httpBinding, endpoint);
        }

        public static TrackingClient GetGlsStatusClient(GlsConfigDto config)
        {
            // Uses the same limits as the Ade2 binding, but the security mode depends on
            // StatusServiceUrl: Transport for an https scheme, otherwise None, so a plain http
            // tracking address also works. The Uri constructor throws if the URL is not absolute.
            var httpBinding = new BasicHttpBinding
            {
                Name = "Tracking",
                AllowCookies = true,
                MaxReceivedMessageSize = 20000000,
                MaxBufferSize = 20000000,
                MaxBufferPoolSize = 20000000,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxDepth = 32,
                    MaxArrayLength = 200000000,
                    MaxStringContentLength = 200000000
                },
                Security = { Mode = new System.Uri(config.StatusServiceUrl).Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None }
            };
            EndpointAddress endpoint = new EndpointAddress(config.StatusServiceUrl);
            return new TrackingClient(httpBinding, endpoint);
        }
    }
}
