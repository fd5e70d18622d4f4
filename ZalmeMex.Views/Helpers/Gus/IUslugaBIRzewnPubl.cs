/*
 * Declares the WCF contract and message classes that UslugaBIRzewnPublClient uses to call the
 * service over SOAP. The PUBL operations take and return plain strings or a ParametryWyszukiwania,
 * and WCF's default rules serialize them. PobierzCaptcha, SprawdzCaptcha, SetValue and GetValue
 * instead exchange the message-contract classes below, whose public fields become the body
 * elements. Every operation carries explicit Action and ReplyAction strings, and the service
 * dispatches on them, so they must match its own values exactly.
 */
using System.ServiceModel;

namespace ZalmeMex.Views.Helpers.Gus
{
    /// <summary>
    /// Service contract of the public registry search service (BIR) that
    /// <see cref="UslugaBIRzewnPublClient"/> calls: sign-in, search, full reports and sign-out in
    /// the PUBL namespace, the captcha and parameter operations in the common BIR namespace.
    /// </summary>
    [ServiceContract(Namespace = "http://CIS/BIR/PUBL/2014/07", ConfigurationName = "IUslugaBIRzewnPubl")]
    public interface IUslugaBIRzewnPubl
    {
        /// <summary>
        /// These four operations sit under a different action namespace from the contract's own, so
        /// their Action strings are written out in full rather than derived from the contract
        /// namespace.
        /// </summary>
        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptcha", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptchaResponse")]
        PobierzCaptchaResponse PobierzCaptcha(PobierzCaptchaRequest request);

        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptcha", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptchaResponse")]
        SprawdzCaptchaResponse SprawdzCaptcha(SprawdzCaptchaRequest request);

        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/SetValue", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/SetValueResponse")]
        SetValueResponse SetValue(SetValueRequest request);

        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/GetValue", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/GetValueResponse")]
        GetValueResponse GetValue(GetValueRequest request);

        /// <summary>
        /// Zaloguj returns a string, and Wyloguj takes a string and returns a bool. The contract
        /// itself does not link the two calls or keep any state between them.
        /// </summary>
        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Zaloguj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/ZalogujResponse")]
        string Zaloguj(string pKluczUzytkownika);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Wyloguj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/WylogujResponse")]
        bool Wyloguj(string pIdentyfikatorSesji);

        /// <summary>
        /// DaneSzukaj and DanePobierzPelnyRaport return their results as single strings, so the
        /// caller must parse any structure inside them.
        /// </summary>
        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukaj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukajResponse")]
        string DaneSzukaj(ParametryWyszukiwania pParametryWyszukiwania);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaport", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaportResponse")]
        string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneKomunikat", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneKomunikatResponse")]
        string DaneKomunikat();
    }

    /// <summary>
    /// With IsWrapped set, the body is one element named by WrapperName in WrapperNamespace. This
    /// class has no members, so the request body is that empty element alone.
    /// </summary>
    [MessageContract(WrapperName = "PobierzCaptcha", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class PobierzCaptchaRequest
    {
    }

    [MessageContract(WrapperName = "PobierzCaptchaResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class PobierzCaptchaResponse
    {
        /// <summary>
        /// No Name is given, so the field name itself is the element name on the wire, and renaming
        /// the field changes the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string PobierzCaptchaResult;
    }

    [MessageContract(WrapperName = "SprawdzCaptcha", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SprawdzCaptchaRequest
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pCaptcha;
    }

    [MessageContract(WrapperName = "SprawdzCaptchaResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SprawdzCaptchaResponse
    {
        /// <summary>
        /// The reply is read as a bool, so the element content must be a valid XML boolean or
        /// deserialization fails.
        /// </summary>
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public bool SprawdzCaptchaResult;
    }

    [MessageContract(WrapperName = "SetValue", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SetValueRequest
    {
        /// <summary>
        /// Order fixes the element sequence, with pNazwaParametru first (0) and pWartoscParametru
        /// second (1). Swapping the numbers swaps the elements in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pNazwaParametru;

        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 1)]
        public string pWartoscParametru;
    }

    [MessageContract(WrapperName = "SetValueResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SetValueResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string SetValueResult;
    }

    [MessageContract(WrapperName = "GetValue", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class GetValueRequest
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pNazwaParametru;
    }

    [MessageContract(WrapperName = "GetValueResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class GetValueResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string GetValueResult;
    }
}
