// Client, port interface and data types of the GLS tracking web service, written from the calls in Commands/Courier/Gls.
using System;

namespace ZalmeMex.Logic.GlsTracking
{
    /// <summary>
    /// ExitCode of a tracking reply carries this type, with its error text as a plain string in
    /// ErrorDscr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class ExitCodeType
    {
        public string ErrorDscr { get; set; }
    }

    /// <summary>
    /// One code and value pair of the Parameters array in a tracking request.
    /// </summary>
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

    // A plain type, not a message contract: the request is a plain parameter, and WCF refuses an
    // operation that mixes the two.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class GetTuDetailResponse
    {
        /// <summary>
        /// A public field, not a property; XmlSerializer still writes and reads it as an element
        /// named TuDetailsResponse, so renaming it changes the wire format.
        /// </summary>
        public ZalmeMex.Logic.GlsTracking.TuDetailsResponseType TuDetailsResponse;

        public GetTuDetailResponse()
        {
        }
    }

    /// <summary>
    /// Contract with one operation: the request goes as a single TuDetailsRequestType parameter,
    /// and the reply is read into GetTuDetailResponse.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.gls-group.eu/", ConfigurationName="ZalmeMex.Logic.GlsTracking.Tracking")]
    public interface Tracking
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.gls-group.eu//GetTuDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.GlsTracking.GetTuDetailResponse> GetTuDetailAsync(ZalmeMex.Logic.GlsTracking.TuDetailsRequestType request);
    }

    /// <summary>
    /// Only a binding-and-address constructor exists, so the caller chooses the binding and its
    /// security; GetTuDetailAsync forwards to the channel ClientBase opens on first use.
    /// </summary>
    public class TrackingClient : System.ServiceModel.ClientBase<Tracking>, Tracking
    {
        public TrackingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.GlsTracking.GetTuDetailResponse> GetTuDetailAsync(ZalmeMex.Logic.GlsTracking.TuDetailsRequestType request)
        {
            return base.Channel.GetTuDetailAsync(request);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class TuDetailsRequestType
    {
        /// <summary>
        /// Credentials carry the user name and password; a null Parameters array is left out of the
        /// XML entirely.
        /// </summary>
        public ZalmeMex.Logic.GlsTracking.GLSUserCredentials Credentials { get; set; }

        public string RefValue { get; set; }

        public ZalmeMex.Logic.GlsTracking.GLSParameters[] Parameters { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class TuDetailsResponseType
    {
        /// <summary>
        /// History is an array of entries whose only field is the Desc string.
        /// </summary>
        public ZalmeMex.Logic.GlsTracking.TuHistoryType[] History { get; set; }

        public ZalmeMex.Logic.GlsTracking.ExitCodeType ExitCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gls-group.eu/")]
    public class TuHistoryType
    {
        public string Desc { get; set; }
    }
}
