using System.ServiceModel;
using System.Xml;
using ZalmeMex.Logic.DpdService;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    /// <summary>
    /// Builds WCF clients for the DPD services: one for packages, labels and protocols, one for tracking.
    /// </summary>
    public static class Client
    {
        public static DPDPackageObjServicesClient GetDpdClient(DpdConfigDto config)
        {
            EndpointAddress endpoint = new EndpointAddress(config.ServiceUrl);
            return new DPDPackageObjServicesClient(GetBinding("DPDPackageObjServices", endpoint), endpoint);
        }

        /// <summary>
        /// The tracking service is on the same host as the package service, so its address is
        /// derived from ServiceUrl.
        /// </summary>
        public static DPDInfoServicesObjEventsClient GetDpdStatusClient(DpdConfigDto config)
        {
            EndpointAddress endpoint = new EndpointAddress(config.ServiceUrl
                .Replace("DPDPackageObjServicesService/DPDPackageObjServices", "DPDInfoServicesObjEventsService/DPDInfoServicesObjEvents"));
            return new DPDInfoServicesObjEventsClient(GetBinding("DPDInfoServicesObjEvents", endpoint), endpoint);
        }

        private static BasicHttpBinding GetBinding(string name, EndpointAddress endpoint)
        {
            // Label and protocol responses carry whole documents inside the message body.
            return new BasicHttpBinding
            {
                Name = name,
                MaxReceivedMessageSize = 20000000,
                MaxBufferSize = 20000000,
                MaxBufferPoolSize = 20000000,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxDepth = 32,
                    MaxArrayLength = 200000000,
                    MaxStringContentLength = 200000000
                },
                Security = { Mode = endpoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None }
            };
        }
    }
}
