// Client, port interface and data types of the Geis G-Service web service, written from the calls in Commands/Courier/Geis.
using System;

namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager", ConfigurationName="ZalmeMex.Logic.Commands.Courier.Geis.Client.IGService")]
    public interface IGService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/ShipmentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ShipmentStatusAsync(object request);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/AddServiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddServiceListAsync(object request);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/CreatePickUp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task CreatePickUpAsync(object request);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/InsertExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsertExportAsync(object request);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/WrapList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void WrapListAsync(object request);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/GService.Manager/GetLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GetLabelAsync(object request);
    }

    public class GServiceClient : System.ServiceModel.ClientBase<IGService>, IGService
    {
        public GServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public GServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(GServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGService))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        public enum EndpointConfiguration
        {
            BasicHttpBinding_IGService,
        }

        public void ShipmentStatusAsync(object request)
        {
            base.Channel.ShipmentStatusAsync(request);
        }

        public void AddServiceListAsync(object request)
        {
            base.Channel.AddServiceListAsync(request);
        }

        public System.Threading.Tasks.Task CreatePickUpAsync(object request)
        {
            return base.Channel.CreatePickUpAsync(request);
        }

        public void InsertExportAsync(object request)
        {
            base.Channel.InsertExportAsync(request);
        }

        public void WrapListAsync(object request)
        {
            base.Channel.WrapListAsync(request);
        }

        public void GetLabelAsync(object request)
        {
            base.Channel.GetLabelAsync(request);
        }
    }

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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class RequestOfWrapRequestHUsxwOXq
    {
        public ZalmeMex.Logic.Commands.Courier.Geis.Client.RequestHeader Header { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum ResponseStatus
    {
        Processed,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public class Service
    {
    }
}
