// Client and port interface of the Suus web service (its data types are in Reference.cs and Reference.OrdersEventsAndMessages.cs), written from the calls in Commands/Courier/Suus.
using System;

namespace ZalmeMex.Logic.Suus
{
    /// <summary>
    /// This is the WCF contract: "cw" is the XML namespace of the contract and prefixes every
    /// Action below. ConfigurationName is the name a configured endpoint would refer to.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="cw", ConfigurationName="ZalmeMex.Logic.Suus.ServicePort")]
    public interface ServicePort
    {
        /// <summary>
        /// Every operation uses RPC style with SOAP encoding through XmlSerializer, so the request
        /// and response wrapper types decide the message layout. ReplyAction "*" accepts a reply
        /// with any action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="cw/getDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.getDocumentResponse> getDocumentAsync(ZalmeMex.Logic.Suus.getDocumentRequest request);

        /// <summary>
        /// The attributes match getDocument, so only the Action value separates this operation on
        /// the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="cw/addOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.addOrderResponse> addOrderAsync(ZalmeMex.Logic.Suus.addOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="cw/getEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.getEventsResponse> getEventsAsync(ZalmeMex.Logic.Suus.getEventsRequest request);
    }

    /// <summary>
    /// Typed proxy over ClientBase: each method hands its request to the channel that ClientBase
    /// opens for the given binding and address. The returned task finishes when the reply has been
    /// read.
    /// </summary>
    public class ServicePortClient : System.ServiceModel.ClientBase<ServicePort>, ServicePort
    {
        /// <summary>
        /// The binding and endpoint address come entirely from the caller, so this class holds no
        /// endpoint settings of its own.
        /// </summary>
        public ServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Forwards directly to the channel and adds no error handling, so faults and communication
        /// failures come back through the returned task.
        /// </summary>
        public System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.getDocumentResponse> getDocumentAsync(ZalmeMex.Logic.Suus.getDocumentRequest request)
        {
            return base.Channel.getDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.addOrderResponse> addOrderAsync(ZalmeMex.Logic.Suus.addOrderRequest request)
        {
            return base.Channel.addOrderAsync(request);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.Suus.getEventsResponse> getEventsAsync(ZalmeMex.Logic.Suus.getEventsRequest request)
        {
            return base.Channel.getEventsAsync(request);
        }
    }
}
