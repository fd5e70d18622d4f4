// Port interface and data types of the DPD tracking (info services) web service, written from the calls in this folder.
using System;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    /// <summary>
    /// Operations of the DPD tracking service. WCF matches ConfigurationName against the contract
    /// name of a client endpoint in configuration. The namespace qualifies every request and reply
    /// wrapper. Calls go through a channel typed by this interface, such as one built by
    /// ChannelFactory&lt;T&gt;.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", ConfigurationName="ZalmeMex.Logic.Commands.Courier.Dpd.DPDInfoServicesObjEvents")]
    public interface DPDInfoServicesObjEvents
    {
        /// <summary>
        /// Action is the SOAP action header sent with the request, and ReplyAction "*" lets WCF
        /// accept a reply whatever its action. XmlSerializerFormat makes XmlSerializer, not the
        /// data contract serializer, read and write the messages, so the Xml attributes on the
        /// types below shape the XML. SupportFaults makes SOAP faults go through it too, and they
        /// surface as a faulted task.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//getEventsForCustomerV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEventsForCustomerV1Response> getEventsForCustomerV1Async(getEventsForCustomerV1Request request);

        /// <summary>
        /// V2 differs from V1 only by the language element, sent between limit and the credentials.
        /// As with V1, its reply type maps no data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//getEventsForCustomerV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEventsForCustomerV2Response> getEventsForCustomerV2Async(getEventsForCustomerV2Request request);

        /// <summary>
        /// Sends a confirmId with credentials. The reply type has no body members, so a caller only
        /// learns that the call did not fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//markEventsAsProcessedV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<markEventsAsProcessedV1Response> markEventsAsProcessedV1Async(markEventsAsProcessedV1Request request);

        /// <summary>
        /// This is the only operation in this contract whose reply maps content. Its return element
        /// is read into customerEventsResponseV1.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//getEventsForWaybillV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEventsForWaybillV1Response> getEventsForWaybillV1Async(getEventsForWaybillV1Request request);

        /// <summary>
        /// The V3 request body matches V1 (limit, then credentials), but it uses its own wrapper
        /// element and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//getEventsForCustomerV3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEventsForCustomerV3Response> getEventsForCustomerV3Async(getEventsForCustomerV3Request request);

        /// <summary>
        /// The V4 request body matches V2 (limit, language, credentials) under its own wrapper and
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://events.dpdinfoservices.dpd.com.pl//getEventsForCustomerV4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEventsForCustomerV4Response> getEventsForCustomerV4Async(getEventsForCustomerV4Request request);
    }

    /// <summary>
    /// Credentials for the tracking namespace only. ZalmeMex.Logic.DpdService declares a separate
    /// authDataV1 with extra masterFid members. Each type is bound to its own XML namespace, so
    /// they are not interchangeable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/")]
    public class authDataV1
    {
        /// <summary>
        /// XmlSerializer writes these as child elements in declaration order and omits a null
        /// string.
        /// </summary>
        public string login { get; set; }

        public string password { get; set; }
    }

    /// <summary>
    /// Declares no members, so XmlSerializer writes an empty element and ignores any child content
    /// when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventDataV2
    {
    }

    /// <summary>
    /// Like customerEventDataV2 it maps nothing, so any content of this element is dropped on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventDataV3
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventV1
    {
        /// <summary>
        /// Only description is mapped. Other child elements of an event element are skipped when
        /// the reply is read.
        /// </summary>
        public string description { get; set; }
    }

    /// <summary>
    /// XmlSerializer puts the member name on the wire as text, exactly as spelled. A received value
    /// that matches no member makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/")]
    public enum eventsSelectTypeEnum
    {
        /// <summary>
        /// As the sole member it has value 0, so any field of this type that is never set still
        /// holds ONLY_LAST.
        /// </summary>
        ONLY_LAST,
    }

    /// <summary>
    /// IsWrapped places the body members inside one getEventsForCustomerV1 element in the service
    /// namespace. Order fixes their sequence: limit is written before authDataV1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV1", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV1Request
    {
        /// <summary>
        /// An int field is always written, so a request that never sets limit sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public int limit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        /// <summary>
        /// The parameterless constructor leaves every field at its default. Callers fill the public
        /// fields before passing the request to the operation.
        /// </summary>
        public getEventsForCustomerV1Request()
        {
        }
    }

    /// <summary>
    /// No body members are declared, so whatever the wrapper holds is not mapped and the object
    /// stays empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV1Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV1Response
    {
        public getEventsForCustomerV1Response()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV2", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV2Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public int limit;

        /// <summary>
        /// Order 1 puts language between limit and the credentials. Renumbering Order values
        /// changes the element sequence the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public string language;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=2)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        public getEventsForCustomerV2Request()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV2Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV2Response
    {
        public getEventsForCustomerV2Response()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV3", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV3Request
    {
        /// <summary>
        /// Same layout as getEventsForCustomerV1Request. Only the wrapper name differs, and that
        /// name must match the V3 operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public int limit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        public getEventsForCustomerV3Request()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV3Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV3Response
    {
        public getEventsForCustomerV3Response()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV4", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV4Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public int limit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public string language;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=2)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        public getEventsForCustomerV4Request()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForCustomerV4Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForCustomerV4Response
    {
        public getEventsForCustomerV4Response()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForWaybillV1", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForWaybillV1Request
    {
        /// <summary>
        /// waybill is the first element of the wrapper and names the shipment whose events are
        /// asked for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public string waybill;

        /// <summary>
        /// An enum field is always written. Left unset it sends ONLY_LAST, the enum's value 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.eventsSelectTypeEnum eventsSelectType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=2)]
        public string language;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=3)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        public getEventsForWaybillV1Request()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsForWaybillV1Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class getEventsForWaybillV1Response
    {
        /// <summary>
        /// The @ prefix lets the keyword return serve as the field name. The body member is still
        /// read from an element named return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.customerEventsResponseV1 @return;

        public getEventsForWaybillV1Response()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="markEventsAsProcessedV1", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class markEventsAsProcessedV1Request
    {
        /// <summary>
        /// confirmId is sent as given, before the credentials. Nothing here checks it for null or
        /// empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=0)]
        public string confirmId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://events.dpdinfoservices.dpd.com.pl/", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dpd.authDataV1 authDataV1;

        public markEventsAsProcessedV1Request()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="markEventsAsProcessedV1Response", WrapperNamespace="http://events.dpdinfoservices.dpd.com.pl/", IsWrapped=true)]
    public class markEventsAsProcessedV1Response
    {
        public markEventsAsProcessedV1Response()
        {
        }
    }
}
