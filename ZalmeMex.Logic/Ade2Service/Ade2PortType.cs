// Port interface and data types of the GLS ADE web service, written from the calls in this folder and in Commands/Courier/Gls.
using System;

namespace ZalmeMex.Logic.Ade2Service
{
    /// <summary>
    /// WCF service contract whose operations all return a Task. ConfigurationName is the contract
    /// name that an endpoint in the client configuration must use, and Namespace is the target
    /// namespace that every Action and XML type below repeats. A WCF client built over this
    /// interface sends each call as one SOAP request and completes the Task once the reply is
    /// parsed.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ConfigurationName="ZalmeMex.Logic.Ade2Service.Ade2PortType")]
    public interface Ade2PortType
    {
        /// <summary>
        /// Action is the contract namespace, a slash and the operation name, and the server matches
        /// it exactly; a ReplyAction of * accepts any reply action. XmlSerializerFormat makes the
        /// XmlSerializer read and write the c-prefixed types, and SupportFaults lets it read SOAP
        /// faults too, which arrive as a FaultException on the awaited Task. The reply's
        /// cSession.session string is what the other operations take as their first argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cSession> adeLoginAsync(string user_name, string user_password);

        /// <summary>
        /// Takes a session string and replies with a cSession of the same shape as the one from
        /// login.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLogout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cSession> adeLogoutAsync(string session);

        /// <summary>
        /// Sends a cConsign and gets back a cID. A reply without an id element leaves cID.id null,
        /// so check HasValue before passing it as the int id that the get, delete and label
        /// operations take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cID> adePreparingBox_InsertAsync(string session, cConsign consign_prep_data);

        /// <summary>
        /// Same shape as the insert above, but the argument is a cConsignExt; that type has no
        /// members, so XmlSerializer writes it as an empty element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_InsertExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cID> adePreparingBox_InsertExtAsync(string session, cConsignExt consign_prep_data);

        /// <summary>
        /// Instead of separate parameters, this operation takes one message contract object whose
        /// fields form the wrapped body, and it returns a matching response object rather than a
        /// c-prefixed type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsResponse> adePreparingBox_GetConsignIDsAsync(ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsRequest request);

        /// <summary>
        /// Takes the int id that an insert returned in cID.id and replies with a cID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_DeleteConsign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cID> adePreparingBox_DeleteConsignAsync(string session, int id);

        /// <summary>
        /// Reads one consign by id into a cConsign; members the reply lacks stay null, or keep
        /// their Specified flag false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cConsign> adePreparingBox_GetConsignAsync(string session, int id);

        /// <summary>
        /// The mode string is passed through unchanged, and the whole result arrives in the single
        /// labels string of cLabels.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLabels> adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignLabelsExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtResponse> adePreparingBox_GetConsignLabelsExtAsync(ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtRequest request);

        /// <summary>
        /// The reply type cLabelsIdent has no members, so nothing from the reply body is kept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignDocs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLabelsIdent> adePreparingBox_GetConsignDocsAsync(string session, int id, string mode);

        /// <summary>
        /// Message contract form again: the request object carries every argument, including the
        /// session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_CreateResponse> adePickup_CreateAsync(ZalmeMex.Logic.Ade2Service.adePickup_CreateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetIDsResponse> adePickup_GetIDsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetIDsRequest request);

        /// <summary>
        /// cPickup has no members, so the awaited result only signals that the call succeeded.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cPickup> adePickup_GetAsync(string session, int id);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsignIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsResponse> adePickup_GetConsignIDsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsRequest request);

        /// <summary>
        /// Same cConsign mapping as the preparing-box read, with the id taken from the pickup side.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cConsign> adePickup_GetConsignAsync(string session, int id);

        /// <summary>
        /// The receipt is requested with a mode string, but cReceipt has no members, so its content
        /// is dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cReceipt> adePickup_GetReceiptAsync(string session, int id, string mode);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLabels> adePickup_GetLabelsAsync(string session, int id, string mode);

        /// <summary>
        /// The reply is read into cIdent, which has no members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetIdent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cIdent> adePickup_GetIdentAsync(string session, int id);

        /// <summary>
        /// Same id and mode arguments as the preparing-box label call, answered with a cLabels.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsignLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLabels> adePickup_GetConsignLabelsAsync(string session, int id, string mode);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsignLabelsExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtResponse> adePickup_GetConsignLabelsExtAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtRequest request);

        /// <summary>
        /// Identifies the parcel by a number string rather than an int id; the result again arrives
        /// in cLabels.labels.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetParcelLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLabels> adePickup_GetParcelLabelAsync(string session, string number, string mode);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetParcelsLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsResponse> adePickup_GetParcelsLabelsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsRequest request);

        /// <summary>
        /// Searches by a number string and maps the reply onto cConsign, so parcels and srv_bool
        /// are filled when the service sends them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_ParcelNumberSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cConsign> adePickup_ParcelNumberSearchAsync(string session, string number);

        /// <summary>
        /// cPartnerParcelNumber has no members, so only success or a fault reaches the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePartner_GetParcelNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cPartnerParcelNumber> adePartner_GetParcelNumberAsync(string session, string number);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeProfile_GetIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsResponse> adeProfile_GetIDsAsync(ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsRequest request);

        /// <summary>
        /// Takes only the session; the reply is read into cProfile, which has no members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeProfile_GetActive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cProfile> adeProfile_GetActiveAsync(string session);

        /// <summary>
        /// The int id is sent as a plain element; the reply again maps to the memberless cProfile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeProfile_Change", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cProfile> adeProfile_ChangeAsync(string session, int id);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLang_GetActive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLang> adeLang_GetActiveAsync(string session);

        /// <summary>
        /// Sends the lang string unchanged and reads the reply into cLang, which has no members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLang_Change", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cLang> adeLang_ChangeAsync(string session, string lang);

        /// <summary>
        /// The reply is read into cStatus, which has no members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePfc_GetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cStatus> adePfc_GetStatusAsync(string session);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePfc_GetDictionary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryResponse> adePfc_GetDictionaryAsync(ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeSendAddr_GetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cStatus> adeSendAddr_GetStatusAsync(string session);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeSendAddr_GetDictionary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryResponse> adeSendAddr_GetDictionaryAsync(ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryRequest request);

        /// <summary>
        /// cServices has no members, so the allowed services in the reply are not kept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeServices_GetAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cServices> adeServices_GetAllowedAsync(string session);

        /// <summary>
        /// cCODMax, cParcelWeightsMax and cServices below keep no data from their replies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeServices_GetMaxCOD", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cCODMax> adeServices_GetMaxCODAsync(string session);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeServices_GetMaxParcelWeights", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cParcelWeightsMax> adeServices_GetMaxParcelWeightsAsync(string session);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeServices_GetGuaranteed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cServices> adeServices_GetGuaranteedAsync(string session, string zipcode);

        /// <summary>
        /// Sends country and zipcode as separate strings; the reply is read into the memberless
        /// cCity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeZip_GetCity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cCity> adeZip_GetCityAsync(string session, string country, string zipcode);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeOption_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cValue> adeOption_GetAsync(string session, string option);

        /// <summary>
        /// Sends an option name and a value string; cValue has no members, so the reply content is
        /// not kept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeOption_Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cValue> adeOption_SetAsync(string session, string option, string value);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeParcelShop_SearchByZip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipResponse> adeParcelShop_SearchByZipAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipRequest request);

        /// <summary>
        /// Here the id is a string, unlike the int ids of the consign and pickup calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeParcelShop_SearchByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cParcelShop> adeParcelShop_SearchByIDAsync(string session, string id);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeParcelShop_GetByCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryResponse> adeParcelShop_GetByCountryAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeParcelShop2_GetByCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryResponse> adeParcelShop2_GetByCountryAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryRequest request);

        /// <summary>
        /// Returns cCustomsDecPdf, which has no members; the pickup variant below has the same
        /// shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignCustomsDec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cCustomsDecPdf> adePreparingBox_GetConsignCustomsDecAsync(string session, int id);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsignCustomsDec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cCustomsDecPdf> adePickup_GetConsignCustomsDecAsync(string session, int id);

        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePickup_GetConsignPODs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsResponse> adePickup_GetConsignPODsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsRequest request);

        /// <summary>
        /// Takes a number string; the reply maps to cPodPdf, which has no members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePOD_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cPodPdf> adePOD_GetAsync(string session, string number);
    }

    /// <summary>
    /// IsWrapped with this WrapperName puts both members inside one element named after the
    /// operation, in the contract namespace. The body therefore has the same shape as the parameter
    /// lists of the other operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="adePreparingBox_GetConsignIDs", WrapperNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", IsWrapped=true)]
    public class adePreparingBox_GetConsignIDsRequest
    {
        /// <summary>
        /// Order fixes the element order in the body, session first and id_start second, so
        /// swapping the Order values changes the message the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Order=0)]
        public string session;

        /// <summary>
        /// This is a plain int, so it is always sent, and 0 goes out when the field is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Order=1)]
        public int id_start;

        /// <summary>
        /// A parameterless constructor, so the request can be created first and its fields set
        /// afterwards.
        /// </summary>
        public adePreparingBox_GetConsignIDsRequest()
        {
        }
    }

    /// <summary>
    /// No members: XmlSerializer reads a reply of this type into an empty object and skips its
    /// child elements, so any value the service sends is dropped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cCODMax
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cCity
    {
    }

    /// <summary>
    /// Sent to the insert operation and read back from the get and search operations. Without
    /// XmlElement attributes, XmlSerializer maps each public property to a child element of the
    /// same name in the contract namespace, written in declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cConsign
    {
        /// <summary>
        /// Serialized as a parcels element that wraps one cParcel element per item; a null array
        /// leaves the whole element out.
        /// </summary>
        public ZalmeMex.Logic.Ade2Service.cParcel[] parcels { get; set; }

        /// <summary>
        /// String members left null are omitted from the request rather than sent as empty
        /// elements.
        /// </summary>
        public string rname1 { get; set; }

        /// <summary>
        /// Written only when dateSpecified is true, because XmlSerializer treats a bool named after
        /// a member plus Specified as that member's presence flag.
        /// </summary>
        public System.DateTime date { get; set; }

        /// <summary>
        /// On read it becomes true only when the reply carried a date element; when it is false,
        /// date stays DateTime.MinValue.
        /// </summary>
        public bool dateSpecified { get; set; }

        public string rcontact { get; set; }

        public string rcity { get; set; }

        public string rcountry { get; set; }

        public string rphone { get; set; }

        public string rzipcode { get; set; }

        public string rstreet { get; set; }

        public string notes { get; set; }

        /// <summary>
        /// Nested element that is left out when null; its own Specified flags decide which of its
        /// values go out.
        /// </summary>
        public ZalmeMex.Logic.Ade2Service.cServicesBool srv_bool { get; set; }
    }

    /// <summary>
    /// Has no members, so the InsertExt operation sends an empty consign element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cConsignExt
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cCustomsDecPdf
    {
    }

    /// <summary>
    /// Reply to insert and delete; id is nullable, so a reply missing the element leaves null
    /// instead of a misleading 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cID
    {
        public int? id { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cIdent
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cLabel
    {
    }

    /// <summary>
    /// The whole label output is held in one string, which is passed on exactly as received.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cLabels
    {
        public string labels { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cLabelsIdent
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cLang
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cPOD
    {
    }

    /// <summary>
    /// One item of cConsign.parcels, written as a cParcel element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cParcel
    {
        /// <summary>
        /// Strings here are read back exactly as the service sends them, and null ones are omitted
        /// when sending.
        /// </summary>
        public string number { get; set; }

        public string reference { get; set; }

        /// <summary>
        /// Written only when weightSpecified is true, so a weight set without that flag is never
        /// sent.
        /// </summary>
        public float weight { get; set; }

        /// <summary>
        /// Set to true by XmlSerializer when a reply contains a weight element.
        /// </summary>
        public bool weightSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cParcelShop
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cParcelShop2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cParcelWeightsMax
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cPartnerParcelNumber
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cPickup
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cPodPdf
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cProfile
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cReceipt
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cSenderAddress
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cServices
    {
    }

    /// <summary>
    /// Each value has its own Specified flag, so only flagged values leave. For example, cod = true
    /// with codSpecified = false sends no cod element at all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cServicesBool
    {
        public bool cod { get; set; }

        public bool codSpecified { get; set; }

        /// <summary>
        /// A float, so the amount goes out as float text; it is only sent when cod_amountSpecified
        /// is true.
        /// </summary>
        public float cod_amount { get; set; }

        public bool cod_amountSpecified { get; set; }

        public bool rod { get; set; }

        public bool rodSpecified { get; set; }

        /// <summary>
        /// Like rod, exc is sent only with its Specified flag set, and on read that flag shows
        /// whether the reply contained the element.
        /// </summary>
        public bool exc { get; set; }

        public bool excSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cSession
    {
        /// <summary>
        /// The session string that every other operation takes as its first argument.
        /// </summary>
        public string session { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cStatus
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cValue
    {
    }
}
