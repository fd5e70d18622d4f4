// Client, port interface and data types of the GLS tracking web service, written from the calls in Commands/Courier/Gls.
using System;

namespace ZalmeMex.Logic.GlsTracking
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class GLSParameters
    {
        public string ParamCode { get; set; }

        public string ParamValue { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class GLSUserCredentials
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.gls-group.eu/", ConfigurationName="ZalmeMex.Logic.GlsTracking.Tracking")]
    public interface Tracking
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.gls-group.eu//GetTuDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GetTuDetailAsync(object request);
    }

    public class TrackingClient : System.ServiceModel.ClientBase<Tracking>, Tracking
    {
        public TrackingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void GetTuDetailAsync(object request)
        {
            base.Channel.GetTuDetailAsync(request);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class TuDetailsRequestType
    {
        public ZalmeMex.Logic.GlsTracking.GLSUserCredentials Credentials { get; set; }

        public string RefValue { get; set; }

        public ZalmeMex.Logic.GlsTracking.GLSParameters[] Parameters { get; set; }
    }
}
