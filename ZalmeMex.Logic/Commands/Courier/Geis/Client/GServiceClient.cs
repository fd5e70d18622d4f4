// Client, port interface and data types of the Geis G-Service web service, written from the calls in Commands/Courier/Geis.
using System;

namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    /// <summary>
    /// Serialized by XmlSerializer in the GService.Manager data-contract namespace. Every type here
    /// uses that namespace, and property names become element names on the wire, so renaming a
    /// property changes what is sent or read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class AddService
    {
        /// <summary>
        /// Code, Abbreviation and Description are plain strings taken from the AddServiceList
        /// reply; an element the service leaves out keeps its property null.
        /// </summary>
        public string Code { get; set; }

        public string Abbreviation { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Result of InsertExport, read from ResponseOfExportRequestExportResponse.ResponseObject.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ExportResponse
    {
        /// <summary>
        /// PackNumber is one string; MergedPackNumbers below is a separate list of strings in the
        /// same reply.
        /// </summary>
        public string PackNumber { get; set; }

        public System.Collections.Generic.List<string> MergedPackNumbers { get; set; }
    }

    /// <summary>
    /// SOAP contract the client talks through; ConfigurationName lets a configuration section refer
    /// to it by this full name. Every operation uses XmlSerializer formatting with SupportFaults,
    /// so a SOAP fault surfaces as an exception when the returned Task is awaited. ReplyAction "*"
    /// accepts a reply whatever its action header.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager", ConfigurationName="ZalmeMex.Logic.Commands.Courier.Geis.Client.IGService")]
    public interface IGService
    {
        /// <summary>
        /// Each request wrapper pairs a RequestHeader with the operation's RequestObject. Each
        /// reply carries Request of the same wrapper type, ErrorCode, ErrorMessage, Status and the
        /// result in ResponseObject, which here is a list of AddService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/AddServiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfAddServiceRequestArrayOfAddService> AddServiceListAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfAddServiceRequestHUsxwOXq request);

        /// <summary>
        /// WrapList sends a wrapper holding only a Header and returns a list of Wrap entries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/WrapList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfWrapRequestArrayOfWrap> WrapListAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfWrapRequestHUsxwOXq request);

        /// <summary>
        /// GetLabel returns a LabelResponse whose LabelData list carries the raw bytes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/GetLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfLabelRequestLabelResponse> GetLabelAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfLabelRequestHUsxwOXq request);

        /// <summary>
        /// InsertExport is the one reply typed with StatusType (Success/Error) instead of
        /// ResponseStatus (Processed/Error), so a success check for it compares against a different
        /// enum and member.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/InsertExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfExportRequestExportResponse> InsertExportAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfExportRequestHUsxwOXq request);

        /// <summary>
        /// ShipmentStatus returns its result as a list of ShipmentStatus entries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/ShipmentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfShipmentStatusRequestArrayOfShipmentStatus> ShipmentStatusAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfShipmentStatusRequestHUsxwOXq request);

        /// <summary>
        /// CreatePickUp returns a plain Task: no reply body is read, and awaiting it only reports
        /// completion or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/CreatePickUp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task CreatePickUpAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfPickUpRequestHUsxwOXq request);
    }

    /// <summary>
    /// Each method hands the request to the channel that ClientBase creates and opens on the first
    /// call, so one instance serves consecutive calls; once its channel faults, the instance cannot
    /// be reused.
    /// </summary>
    public class GServiceClient : System.ServiceModel.ClientBase<IGService>, IGService
    {
        /// <summary>
        /// The caller's binding is used as given; none of the size, cookie or security settings
        /// from GetBindingForEndpoint are applied.
        /// </summary>
        public GServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The binding is built from remoteAddress while the base constructor arguments are
        /// evaluated, so a null address throws NullReferenceException from StartsWith before any
        /// EndpointAddress exists.
        /// </summary>
        public GServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(GServiceClient.GetBindingForEndpoint(endpointConfiguration, remoteAddress), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            // The endpoint is named after the enum value, here "BasicHttpBinding_IGService".
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        /// <summary>
        /// Only BasicHttpBinding_IGService is recognised; any other value, for example an integer
        /// cast to the enum, reaches the InvalidOperationException at the end.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration, string remoteAddress)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGService))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // Buffer size, reader quotas and received-message size are raised to their
                // maximums, so large replies such as label byte arrays are not rejected for size.
                // MaxBufferSize and MaxReceivedMessageSize are set together because buffered
                // transfer requires the two to be equal.
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                // With cookies allowed, cookies the service sets are kept and sent back on later
                // calls made through the same client.
                result.AllowCookies = true;
                // The service's address (GeisConfigDto.ServiceUrl) is an https one.
                if (remoteAddress.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
                {
                    // The prefix test ignores case, so "HTTPS:" and "https:" both turn on
                    // Transport security; any other scheme keeps BasicHttpBinding's default mode
                    // of no security.
                    result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }

                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        /// <summary>
        /// Its only member's name is both the endpoint name set in the constructor and the one
        /// value GetBindingForEndpoint accepts.
        /// </summary>
        public enum EndpointConfiguration
        {
            BasicHttpBinding_IGService,
        }

        /// <summary>
        /// The forwarding methods return the channel's Task as is; exceptions and faults from the
        /// call appear when the caller awaits it.
        /// </summary>
        public System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfAddServiceRequestArrayOfAddService> AddServiceListAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfAddServiceRequestHUsxwOXq request)
        {
            return base.Channel.AddServiceListAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfWrapRequestArrayOfWrap> WrapListAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfWrapRequestHUsxwOXq request)
        {
            return base.Channel.WrapListAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfLabelRequestLabelResponse> GetLabelAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfLabelRequestHUsxwOXq request)
        {
            return base.Channel.GetLabelAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfExportRequestExportResponse> InsertExportAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfExportRequestHUsxwOXq request)
        {
            return base.Channel.InsertExportAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseOfShipmentStatusRequestArrayOfShipmentStatus> ShipmentStatusAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfShipmentStatusRequestHUsxwOXq request)
        {
            return base.Channel.ShipmentStatusAsync(request);
        }

        public System.Threading.Tasks.Task CreatePickUpAsync(ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfPickUpRequestHUsxwOXq request)
        {
            return base.Channel.CreatePickUpAsync(request);
        }
    }

    /// <summary>
    /// Data is a byte array, which XmlSerializer reads and writes as base64 text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class LabelData
    {
        public byte[] Data { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class LabelResponse
    {
        /// <summary>
        /// A list, so one GetLabel reply can carry several LabelData blocks, kept in the order they
        /// appear in the reply.
        /// </summary>
        public System.Collections.Generic.List<ZalmeMex.Logic.Commands.Courier.Geis.Client.LabelData> LabelData { get; set; }
    }

    /// <summary>
    /// The request wrappers share one shape: Header plus the operation-specific RequestObject.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfAddServiceRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.AddServiceRequest RequestObject { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfExportRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ExportRequest RequestObject { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfLabelRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.LabelRequest RequestObject { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfPickUpRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.PickUpRequest RequestObject { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfShipmentStatusRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ShipmentStatusRequest RequestObject { get; set; }
    }

    /// <summary>
    /// Unlike the other wrappers this one has no RequestObject; the header alone makes up the
    /// WrapList request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfWrapRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }
    }

    /// <summary>
    /// ErrorCode and ErrorMessage are free text, Status gives the outcome, and ResponseObject holds
    /// the AddService list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ResponseOfAddServiceRequestArrayOfAddService
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Request has the same type as the wrapper sent to AddServiceList.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfAddServiceRequestHUsxwOXq Request { get; set; }

        public System.Collections.Generic.List<ZalmeMex.Logic.Commands.Courier.Geis.Client.AddService> ResponseObject { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseStatus Status { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ResponseOfExportRequestExportResponse
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfExportRequestHUsxwOXq Request { get; set; }

        /// <summary>
        /// ResponseObject is a single ExportResponse, not a list like the other replies.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ExportResponse ResponseObject { get; set; }

        /// <summary>
        /// StatusType here, unlike the ResponseStatus used by the other replies.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.StatusType Status { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ResponseOfLabelRequestLabelResponse
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfLabelRequestHUsxwOXq Request { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.LabelResponse ResponseObject { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseStatus Status { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ResponseOfShipmentStatusRequestArrayOfShipmentStatus
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfShipmentStatusRequestHUsxwOXq Request { get; set; }

        public System.Collections.Generic.List<ZalmeMex.Logic.Commands.Courier.Geis.Client.ShipmentStatus> ResponseObject { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseStatus Status { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ResponseOfWrapRequestArrayOfWrap
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestOfWrapRequestHUsxwOXq Request { get; set; }

        public System.Collections.Generic.List<ZalmeMex.Logic.Commands.Courier.Geis.Client.Wrap> ResponseObject { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Geis.Client.ResponseStatus Status { get; set; }
    }

    /// <summary>
    /// Processed is member zero, so if a reply leaves out Status, the deserialized property keeps
    /// its default and reads as Processed.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum ResponseStatus
    {
        Processed,
        Error,
    }

    /// <summary>
    /// Has no members, so it serializes as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class Service
    {
    }

    /// <summary>
    /// ShipmentNumber, StatusCode and StatusName are kept as the strings the service sends; no
    /// codes are interpreted here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class ShipmentStatus
    {
        public string ShipmentNumber { get; set; }

        public string StatusCode { get; set; }

        public string StatusName { get; set; }
    }

    /// <summary>
    /// Success is member zero, so an export reply without a Status element reads as Success.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum StatusType
    {
        Success,
        Error,
    }

    /// <summary>
    /// Code and Description of one entry in the WrapList reply.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class Wrap
    {
        public string Code { get; set; }

        public string Description { get; set; }
    }
}
