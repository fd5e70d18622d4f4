// Client and port interface of the Suus web service (its data types are in Reference.cs and Reference.2.cs), written from the calls in Commands/Courier/Suus.
using System;

namespace ZalmeMex.Logic.Suus
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="cw", ConfigurationName="ZalmeMex.Logic.Suus.ServicePort")]
    public interface ServicePort
    {
        [System.ServiceModel.OperationContractAttribute(Action="cw/getDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void getDocumentAsync(ZalmeMex.Logic.Suus.getDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="cw/addOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void addOrderAsync(ZalmeMex.Logic.Suus.addOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="cw/getEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void getEventsAsync(ZalmeMex.Logic.Suus.getEventsRequest request);
    }

    public class ServicePortClient : System.ServiceModel.ClientBase<ServicePort>, ServicePort
    {
        public ServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void getDocumentAsync(ZalmeMex.Logic.Suus.getDocumentRequest request)
        {
            base.Channel.getDocumentAsync(request);
        }

        public void addOrderAsync(ZalmeMex.Logic.Suus.addOrderRequest request)
        {
            base.Channel.addOrderAsync(request);
        }

        public void getEventsAsync(ZalmeMex.Logic.Suus.getEventsRequest request)
        {
            base.Channel.getEventsAsync(request);
        }
    }
}
