// Data types of the Poczta Polska e-Nadawca web service, written from the calls in this folder.
using System;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    /// <summary>
    /// Derives from przesylkaType and declares nothing of its own, so XmlSerializer writes only the
    /// inherited members, under the service namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class EMSType : przesylkaType
    {
    }

    /// <summary>
    /// Enum values travel as their member names. ALL_PARCELS_IN_ONE_FILE is the only member and
    /// also the value 0, so a field of this type left unset is still written with that name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum PrintMethodEnum
    {
        ALL_PARCELS_IN_ONE_FILE,
    }

    /// <summary>
    /// With IsWrapped=false and no body members, a message built from this contract has an empty
    /// SOAP body and no wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addOdwolanieDoReklamacjiRequest
    {
        public addOdwolanieDoReklamacjiRequest()
        {
        }
    }

    /// <summary>
    /// Declares no MessageBodyMember, so no part of a reply body is mapped onto it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addOdwolanieDoReklamacjiResponse1
    {
        public addOdwolanieDoReklamacjiResponse1()
        {
        }
    }

    /// <summary>
    /// The public parameterless constructor is its only member; the type carries no message data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addReklamacjeRequest
    {
        public addReklamacjeRequest()
        {
        }
    }

    /// <summary>
    /// The trailing 1 keeps message contract names apart from XML type names of the same base, as
    /// clearEnvelopeResponse1 and clearEnvelopeResponse show further down.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addReklamacjeResponse1
    {
        public addReklamacjeResponse1()
        {
        }
    }

    /// <summary>
    /// Another body-less request contract: IsWrapped=false plus no members gives an empty body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addRozbieznoscDoZapowiedziFakturRequest
    {
        public addRozbieznoscDoZapowiedziFakturRequest()
        {
        }
    }

    /// <summary>
    /// Same empty shape as its request: nothing from a reply is mapped onto it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addRozbieznoscDoZapowiedziFakturResponse
    {
        public addRozbieznoscDoZapowiedziFakturResponse()
        {
        }
    }

    /// <summary>
    /// Wraps the whole addShipment argument as the only body part; since IsWrapped=false, the
    /// addShipment element sits directly in the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addShipmentRequest
    {
        /// <summary>
        /// Order=0 places this part first, and as the sole member it is the entire body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.addShipment addShipment;

        public addShipmentRequest()
        {
        }
    }

    /// <summary>
    /// The body maps to an array of addShipmentResponseItemType. The field is named
    /// addShipmentResponse1 because C# forbids a member sharing its enclosing class's name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addShipmentResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.addShipmentResponseItemType[] addShipmentResponse1;

        public addShipmentResponse()
        {
        }
    }

    /// <summary>
    /// Each item pairs an error array with numerNadania. When writing, XmlSerializer omits a null
    /// array or a null string; when reading, an absent element leaves the member at its default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addShipmentResponseItemType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.errorType[] error { get; set; }

        public string numerNadania { get; set; }
    }

    /// <summary>
    /// Carries no body members, so it serializes to an empty unwrapped body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addZalacznikDoReklamacjiRequest
    {
        public addZalacznikDoReklamacjiRequest()
        {
        }
    }

    /// <summary>
    /// No reply content is mapped onto this contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addZalacznikDoReklamacjiResponse
    {
        public addZalacznikDoReklamacjiResponse()
        {
        }
    }

    /// <summary>
    /// All six members are strings, so any one left null is omitted from the written XML rather
    /// than sent as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class adresType
    {
        public string nazwa { get; set; }

        public string ulica { get; set; }

        public string miejscowosc { get; set; }

        public string kodPocztowy { get; set; }

        public string mobile { get; set; }

        public string email { get; set; }
    }

    /// <summary>
    /// Empty request contract; the constructor is its only member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancelReklamacjaRequest
    {
        public cancelReklamacjaRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract; no body parts are mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancelReklamacjaResponse
    {
        public cancelReklamacjaResponse()
        {
        }
    }

    /// <summary>
    /// No members besides the constructor, so nothing is sent in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordRequest
    {
        public changePasswordRequest()
        {
        }
    }

    /// <summary>
    /// No reply fields are mapped onto this type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordResponse
    {
        public changePasswordResponse()
        {
        }
    }

    /// <summary>
    /// idBufor is an int with no Specified switch, so it is always written; left unset, it goes out
    /// as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelope
    {
        public int idBufor { get; set; }
    }

    /// <summary>
    /// Empty unwrapped request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class clearEnvelopeByGuidsRequest
    {
        public clearEnvelopeByGuidsRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract, with no body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class clearEnvelopeByGuidsResponse
    {
        public clearEnvelopeByGuidsResponse()
        {
        }
    }

    /// <summary>
    /// Holds clearEnvelope as its single body part; ElektronicznyNadawcaClient.clearEnvelopeAsync
    /// fills it from its argument.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class clearEnvelopeRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelope clearEnvelope;

        public clearEnvelopeRequest()
        {
        }
    }

    /// <summary>
    /// The XML result type holds only an error array. clearEnvelopeResponse1 is the message that
    /// carries it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelopeResponse
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.errorType[] error { get; set; }
    }

    /// <summary>
    /// The 1 suffix avoids a clash with clearEnvelopeResponse, which this contract holds as its one
    /// body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class clearEnvelopeResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelopeResponse clearEnvelopeResponse;

        public clearEnvelopeResponse1()
        {
        }
    }

    /// <summary>
    /// Body-less request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createAccountRequest
    {
        public createAccountRequest()
        {
        }
    }

    /// <summary>
    /// Body-less response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createAccountResponse
    {
        public createAccountResponse()
        {
        }
    }

    /// <summary>
    /// No members, so an unwrapped empty body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createEnvelopeBuforRequest
    {
        public createEnvelopeBuforRequest()
        {
        }
    }

    /// <summary>
    /// Suffixed 1 like the other response contracts; it has no body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createEnvelopeBuforResponse1
    {
        public createEnvelopeBuforResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createProfilRequest
    {
        public createProfilRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createProfilResponse
    {
        public createProfilResponse()
        {
        }
    }

    /// <summary>
    /// No body parts are declared.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShopEZwrotyRequest
    {
        public createShopEZwrotyRequest()
        {
        }
    }

    /// <summary>
    /// Response contract with no fields mapped from the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShopEZwrotyResponse1
    {
        public createShopEZwrotyResponse1()
        {
        }
    }

    /// <summary>
    /// Empty unwrapped request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShopEZwrotyRequest
    {
        public deleteShopEZwrotyRequest()
        {
        }
    }

    /// <summary>
    /// Empty unwrapped response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShopEZwrotyResponse
    {
        public deleteShopEZwrotyResponse()
        {
        }
    }

    /// <summary>
    /// Declares no body members, so the message body is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class downloadIWDContentRequest
    {
        public downloadIWDContentRequest()
        {
        }
    }

    /// <summary>
    /// No reply data is mapped onto it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class downloadIWDContentResponse1
    {
        public downloadIWDContentResponse1()
        {
        }
    }

    /// <summary>
    /// Subclass of przesylkaType that adds no members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class ePrzesylkaType : przesylkaType
    {
    }

    /// <summary>
    /// errorNumber is an int, so a reply lacking it reads as 0. errorDesc is a string, so it reads
    /// as null when absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class errorType
    {
        public int errorNumber { get; set; }

        public string errorDesc { get; set; }
    }

    /// <summary>
    /// The six sizes are written by member name. A field of this type left unset holds XS, the 0
    /// value, and is sent as XS.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytBiznesowaType
    {
        XS,
        S,
        M,
        L,
        XL,
        XXL,
    }

    /// <summary>
    /// Two members; a field never assigned holds GABARYT_A, the 0 value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytType
    {
        GABARYT_A,
        GABARYT_B,
    }

    /// <summary>
    /// Request contract without body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountListRequest
    {
        public getAccountListRequest()
        {
        }
    }

    /// <summary>
    /// Response contract without body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountListResponse
    {
        public getAccountListResponse()
        {
        }
    }

    /// <summary>
    /// Empty request; IsWrapped=false means no wrapper element either.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelByGuidCompactRequest
    {
        public getAddresLabelByGuidCompactRequest()
        {
        }
    }

    /// <summary>
    /// Empty reply mapping.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelByGuidCompactResponse1
    {
        public getAddresLabelByGuidCompactResponse1()
        {
        }
    }

    /// <summary>
    /// No body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelByGuidRequest
    {
        public getAddresLabelByGuidRequest()
        {
        }
    }

    /// <summary>
    /// No body parts mapped from the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelByGuidResponse1
    {
        public getAddresLabelByGuidResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelCompactRequest
    {
        public getAddresLabelCompactRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddresLabelCompactResponse1
    {
        public getAddresLabelCompactResponse1()
        {
        }
    }

    /// <summary>
    /// Carries nothing in its body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddressLabelRequest
    {
        public getAddressLabelRequest()
        {
        }
    }

    /// <summary>
    /// Maps nothing from its reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAddressLabelResponse1
    {
        public getAddressLabelResponse1()
        {
        }
    }

    /// <summary>
    /// Request contract with no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getBlankietPobraniaByGuidsRequest
    {
        public getBlankietPobraniaByGuidsRequest()
        {
        }
    }

    /// <summary>
    /// Response contract with no fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getBlankietPobraniaByGuidsResponse1
    {
        public getBlankietPobraniaByGuidsResponse1()
        {
        }
    }

    /// <summary>
    /// Body-less request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEPOStatusRequest
    {
        public getEPOStatusRequest()
        {
        }
    }

    /// <summary>
    /// Body-less response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEPOStatusResponse1
    {
        public getEPOStatusResponse1()
        {
        }
    }

    /// <summary>
    /// No members besides the constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEZDOListRequest
    {
        public getEZDOListRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEZDOListResponse
    {
        public getEZDOListResponse()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEZDORequest
    {
        public getEZDORequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract, suffixed 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEZDOResponse1
    {
        public getEZDOResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeBuforListRequest
    {
        public getEnvelopeBuforListRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeBuforListResponse1
    {
        public getEnvelopeBuforListResponse1()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeBuforRequest
    {
        public getEnvelopeBuforRequest()
        {
        }
    }

    /// <summary>
    /// No body members mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeBuforResponse1
    {
        public getEnvelopeBuforResponse1()
        {
        }
    }

    /// <summary>
    /// Declares no body, so this call carries no envelope id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeContentFullRequest
    {
        public getEnvelopeContentFullRequest()
        {
        }
    }

    /// <summary>
    /// Nothing from the reply is mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeContentFullResponse
    {
        public getEnvelopeContentFullResponse()
        {
        }
    }

    /// <summary>
    /// idEnvelope is an int with no Specified switch, so it is always written and is 0 if never
    /// set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentShort
    {
        public int idEnvelope { get; set; }
    }

    /// <summary>
    /// Carries getEnvelopeContentShort as its only body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeContentShortRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeContentShort getEnvelopeContentShort;

        public getEnvelopeContentShortRequest()
        {
        }
    }

    /// <summary>
    /// The body is an array of przesylkaShortType, each exposing only guid. The 1-suffixed field
    /// name again avoids clashing with the class name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeContentShortResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.przesylkaShortType[] getEnvelopeContentShortResponse1;

        public getEnvelopeContentShortResponse()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeListRequest
    {
        public getEnvelopeListRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeListResponse
    {
        public getEnvelopeListResponse()
        {
        }
    }

    /// <summary>
    /// idEnvelope has the same int type as sendEnvelopeResponseType.idEnvelope, so an id read after
    /// sending can be assigned here unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeStatus
    {
        public int idEnvelope { get; set; }
    }

    /// <summary>
    /// Holds getEnvelopeStatus as the single unwrapped body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeStatusRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeStatus getEnvelopeStatus;

        public getEnvelopeStatusRequest()
        {
        }
    }

    /// <summary>
    /// envelopeStatus is a plain string, and error is an array; both stay null when the reply lacks
    /// those elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeStatusResponse
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.errorType[] error { get; set; }

        public string envelopeStatus { get; set; }
    }

    /// <summary>
    /// Message wrapper whose one body part is getEnvelopeStatusResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeStatusResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeStatusResponse getEnvelopeStatusResponse;

        public getEnvelopeStatusResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getFirmowaPocztaBookRequest
    {
        public getFirmowaPocztaBookRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getFirmowaPocztaBookResponse1
    {
        public getFirmowaPocztaBookResponse1()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getGuidRequest
    {
        public getGuidRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getGuidResponse
    {
        public getGuidResponse()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getJednostkaOrganizacyjnaRequest
    {
        public getJednostkaOrganizacyjnaRequest()
        {
        }
    }

    /// <summary>
    /// Empty response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getJednostkaOrganizacyjnaResponse1
    {
        public getJednostkaOrganizacyjnaResponse1()
        {
        }
    }

    /// <summary>
    /// Body-less request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKartyRequest
    {
        public getKartyRequest()
        {
        }
    }

    /// <summary>
    /// Body-less response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKartyResponse1
    {
        public getKartyResponse1()
        {
        }
    }

    /// <summary>
    /// No members besides the constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKierunkiInfoRequest
    {
        public getKierunkiInfoRequest()
        {
        }
    }

    /// <summary>
    /// No reply data mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKierunkiInfoResponse1
    {
        public getKierunkiInfoResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKierunkiRequest
    {
        public getKierunkiRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getKierunkiResponse1
    {
        public getKierunkiResponse1()
        {
        }
    }

    /// <summary>
    /// Carries nothing in its body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getListaPowodowReklamacjiRequest
    {
        public getListaPowodowReklamacjiRequest()
        {
        }
    }

    /// <summary>
    /// Maps nothing from its reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getListaPowodowReklamacjiResponse
    {
        public getListaPowodowReklamacjiResponse()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getListaZgodEZwrotowRequest
    {
        public getListaZgodEZwrotowRequest()
        {
        }
    }

    /// <summary>
    /// Empty response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getListaZgodEZwrotowResponse1
    {
        public getListaZgodEZwrotowResponse1()
        {
        }
    }

    /// <summary>
    /// No body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOutboxBookRequest
    {
        public getOutboxBookRequest()
        {
        }
    }

    /// <summary>
    /// No body parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOutboxBookResponse1
    {
        public getOutboxBookResponse1()
        {
        }
    }

    /// <summary>
    /// Request contract without body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPaczkaKorzysciInfoRequest
    {
        public getPaczkaKorzysciInfoRequest()
        {
        }
    }

    /// <summary>
    /// Response contract without body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPaczkaKorzysciInfoResponse1
    {
        public getPaczkaKorzysciInfoResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPasswordExpiredDateRequest
    {
        public getPasswordExpiredDateRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPasswordExpiredDateResponse1
    {
        public getPasswordExpiredDateResponse1()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPlacowkiPocztoweRequest
    {
        public getPlacowkiPocztoweRequest()
        {
        }
    }

    /// <summary>
    /// Nothing from the reply is mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPlacowkiPocztoweResponse
    {
        public getPlacowkiPocztoweResponse()
        {
        }
    }

    /// <summary>
    /// guid is a string array, and przesylkaShortType.guid is a string, so guids read from
    /// getEnvelopeContentShort can be gathered into this array as they are.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPrintForParcel
    {
        public string[] guid { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.PrintType type { get; set; }
    }

    /// <summary>
    /// Holds getPrintForParcel as the sole body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPrintForParcelRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getPrintForParcel getPrintForParcel;

        public getPrintForParcelRequest()
        {
        }
    }

    /// <summary>
    /// Pairs a printResult array with an error array; either is null when the reply has no such
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPrintForParcelResponse
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.errorType[] error { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.printResultType[] printResult { get; set; }
    }

    /// <summary>
    /// Message wrapper whose one body part is getPrintForParcelResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPrintForParcelResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getPrintForParcelResponse getPrintForParcelResponse;

        public getPrintForParcelResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProfilListRequest
    {
        public getProfilListRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProfilListResponse
    {
        public getProfilListResponse()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getReklamacjeRequest
    {
        public getReklamacjeRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getReklamacjeResponse
    {
        public getReklamacjeResponse()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getShopEZwrotyListRequest
    {
        public getShopEZwrotyListRequest()
        {
        }
    }

    /// <summary>
    /// Empty response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getShopEZwrotyListResponse
    {
        public getShopEZwrotyListResponse()
        {
        }
    }

    /// <summary>
    /// Body-less request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUbezpieczeniaInfoRequest
    {
        public getUbezpieczeniaInfoRequest()
        {
        }
    }

    /// <summary>
    /// Body-less response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUbezpieczeniaInfoResponse
    {
        public getUbezpieczeniaInfoResponse()
        {
        }
    }

    /// <summary>
    /// Has no members, so the call sends an empty getUrzedyNadania element as its only argument.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyNadania
    {
    }

    /// <summary>
    /// Wraps the member-less getUrzedyNadania as its one body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUrzedyNadaniaRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.getUrzedyNadania getUrzedyNadania;

        public getUrzedyNadaniaRequest()
        {
        }
    }

    /// <summary>
    /// The body is an array of urzadNadaniaFullType, held in a 1-suffixed field because a member
    /// cannot share its class's name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUrzedyNadaniaResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.urzadNadaniaFullType[] getUrzedyNadaniaResponse1;

        public getUrzedyNadaniaResponse()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUrzedyWydajaceEPrzesylkiRequest
    {
        public getUrzedyWydajaceEPrzesylkiRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUrzedyWydajaceEPrzesylkiResponse
    {
        public getUrzedyWydajaceEPrzesylkiResponse()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getWplatyCKPRequest
    {
        public getWplatyCKPRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getWplatyCKPResponse1
    {
        public getWplatyCKPResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getZapowiedziFakturRequest
    {
        public getZapowiedziFakturRequest()
        {
        }
    }

    /// <summary>
    /// Empty response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getZapowiedziFakturResponse
    {
        public getZapowiedziFakturResponse()
        {
        }
    }

    /// <summary>
    /// Subclass of przesylkaType with no members of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class globalExpresType : przesylkaType
    {
    }

    /// <summary>
    /// Carries nothing in its body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class helloRequest
    {
        public helloRequest()
        {
        }
    }

    /// <summary>
    /// Maps nothing from its reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class helloResponse1
    {
        public helloResponse1()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class isMiejscowaRequest
    {
        public isMiejscowaRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class isMiejscowaResponse
    {
        public isMiejscowaResponse()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class isObszarMiastoRequest
    {
        public isObszarMiastoRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class isObszarMiastoResponse
    {
        public isObszarMiastoResponse()
        {
        }
    }

    /// <summary>
    /// Two members written by name; an unassigned field holds EKONOMICZNA, the 0 value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum kategoriaType
    {
        EKONOMICZNA,
        PRIORYTETOWA,
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listBiznesowyType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listWartosciowyKrajowyType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listZwyklyFirmowyType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listZwyklyType : przesylkaType
    {
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class moveShipmentsRequest
    {
        public moveShipmentsRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class moveShipmentsResponse1
    {
        public moveShipmentsResponse1()
        {
        }
    }

    /// <summary>
    /// Inherits everything and declares nothing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaPLUSType : przesylkaType
    {
    }

    /// <summary>
    /// Order fixes the element sequence as masa, kategoria, gabaryt and adres, written after
    /// whatever przesylkaType contributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaType : przesylkaType
    {
        /// <summary>
        /// masa is an int with no Specified switch, so it is always written; a value never assigned
        /// goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int masa { get; set; }

        /// <summary>
        /// An unassigned kategoria is written as EKONOMICZNA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.kategoriaType kategoria { get; set; }

        /// <summary>
        /// An unassigned gabaryt is written as GABARYT_A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytType gabaryt { get; set; }

        /// <summary>
        /// A null adres is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaZagranicznaPremiumType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaZagranicznaType : przesylkaType
    {
    }

    /// <summary>
    /// Has no members, so each entry of sendEnvelope.pakiet serializes as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pakietType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pocztexKrajowyType : przesylkaType
    {
    }

    /// <summary>
    /// print is a byte array, which XmlSerializer writes and reads as base64 text, so the caller
    /// receives the decoded bytes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class printResultType
    {
        public byte[] print { get; set; }
    }

    /// <summary>
    /// Has no members, so a set sendEnvelope.profil writes an empty element, and a null one is
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class profilType
    {
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaBiznesowaPlusType : przesylkaType
    {
    }

    /// <summary>
    /// The sequence is relatedToAllegro, masa, gabaryt and adres; it differs from
    /// paczkaPocztowaType in having relatedToAllegro first and no kategoria.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaBiznesowaType : przesylkaType
    {
        /// <summary>
        /// A null relatedToAllegro is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }

        /// <summary>
        /// Always written, even as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int masa { get; set; }

        /// <summary>
        /// Uses gabarytBiznesowaType, not gabarytType, so an unset value is sent as XS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytBiznesowaType gabaryt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPaczkaPlusType : przesylkaType
    {
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPaczkaType : przesylkaType
    {
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPocztexType : przesylkaType
    {
    }

    /// <summary>
    /// The order here is gabaryt, iloscPotwierdzenOdbioru, kategoria, masa and adres, which differs
    /// from paczkaPocztowaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaFirmowaPoleconaType : przesylkaType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytType gabaryt { get; set; }

        /// <summary>
        /// An int with no Specified switch, so 0 is written when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int iloscPotwierdzenOdbioru { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.kategoriaType kategoria { get; set; }

        /// <summary>
        /// Always written; 0 when never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int masa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaHandlowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaListowaZadeklarowanaWartoscType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNaWarunkachSzczegolnychType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNieRejestrowanaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNierejestrowanaKrajowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPaletowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPobraniowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPoleconaKrajowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPoleconaZagranicznaType : przesylkaType
    {
    }

    /// <summary>
    /// Declares nothing beyond przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaRejestrowanaType : przesylkaType
    {
    }

    /// <summary>
    /// Carries only guid, which is the value getPrintForParcel takes in its guid array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaShortType
    {
        public string guid { get; set; }
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaZadeklarowanaWartoscZagranicznaType : przesylkaType
    {
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaZagranicznaType : przesylkaType
    {
    }

    /// <summary>
    /// Subclass with no own members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class reklamowaType : przesylkaType
    {
    }

    /// <summary>
    /// REST_API is the only member and the 0 value, so channel always holds it; whether it is
    /// written depends on channelSpecified.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum relatedToAllegroChannelType
    {
        REST_API,
    }

    /// <summary>
    /// Used by przesylkaBiznesowaType, uslugaKurierskaType and uslugaPaczkowaType. The three string
    /// members are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class relatedToAllegroType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroChannelType channel { get; set; }

        public string deliveryMethod { get; set; }

        /// <summary>
        /// XmlSerializer treats a public bool named channelSpecified as the switch for channel:
        /// false, the default, leaves channel out, and true writes REST_API.
        /// </summary>
        public bool channelSpecified { get; set; }

        public string sellerId { get; set; }

        public string id { get; set; }
    }

    /// <summary>
    /// Argument for sendEnvelopeAsync; its idBufor is the same int type as clearEnvelope.idBufor.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class sendEnvelope
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.profilType profil { get; set; }

        public int idBufor { get; set; }

        /// <summary>
        /// Same int type as urzadNadaniaFullType.urzadNadania, so an id read from getUrzedyNadania
        /// can be assigned directly.
        /// </summary>
        public int urzadNadania { get; set; }

        /// <summary>
        /// Acts as the XmlSerializer switch for urzadNadania. With urzadNadania set to 5 but this
        /// left false, no urzadNadania element is written, so both must be set.
        /// </summary>
        public bool urzadNadaniaSpecified { get; set; }

        /// <summary>
        /// A null array is omitted.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.PolishPost.pakietType[] pakiet { get; set; }
    }

    /// <summary>
    /// Holds sendEnvelope as the single unwrapped body part.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEnvelopeRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.sendEnvelope sendEnvelope;

        public sendEnvelopeRequest()
        {
        }
    }

    /// <summary>
    /// The reply's one body part is sendEnvelopeResponseType, stored in a 1-suffixed field to avoid
    /// the class-name clash.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEnvelopeResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://e-nadawca.poczta-polska.pl", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.sendEnvelopeResponseType sendEnvelopeResponse1;

        public sendEnvelopeResponse()
        {
        }
    }

    /// <summary>
    /// Carries the envelope status and the new envelope id beside an error array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class sendEnvelopeResponseType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.errorType[] error { get; set; }

        public string envelopeStatus { get; set; }

        /// <summary>
        /// An int, so a reply without idEnvelope reads as 0.
        /// </summary>
        public int idEnvelope { get; set; }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setAktywnaKartaRequest
    {
        public setAktywnaKartaRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setAktywnaKartaResponse
    {
        public setAktywnaKartaResponse()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setEnvelopeBuforDataNadaniaRequest
    {
        public setEnvelopeBuforDataNadaniaRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setEnvelopeBuforDataNadaniaResponse
    {
        public setEnvelopeBuforDataNadaniaResponse()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setJednostkaOrganizacyjnaRequest
    {
        public setJednostkaOrganizacyjnaRequest()
        {
        }
    }

    /// <summary>
    /// Empty response, suffixed 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setJednostkaOrganizacyjnaResponse1
    {
        public setJednostkaOrganizacyjnaResponse1()
        {
        }
    }

    /// <summary>
    /// Body-less request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setStatusZgodyNaEZwrotRequest
    {
        public setStatusZgodyNaEZwrotRequest()
        {
        }
    }

    /// <summary>
    /// Body-less response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setStatusZgodyNaEZwrotResponse
    {
        public setStatusZgodyNaEZwrotResponse()
        {
        }
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaBiznesowaPlusType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaBiznesowaType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaPaletowaType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subUslugaKurierskaType : przesylkaType
    {
    }

    /// <summary>
    /// Adds no members to przesylkaType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subUslugaPaczkowaType : przesylkaType
    {
    }

    /// <summary>
    /// Declared as a class with no members, so a value of this type serializes as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class typOplacaOdbiorcaEnum
    {
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateAccountRequest
    {
        public updateAccountRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateAccountResponse
    {
        public updateAccountResponse()
        {
        }
    }

    /// <summary>
    /// No body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateEnvelopeBuforRequest
    {
        public updateEnvelopeBuforRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts mapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateEnvelopeBuforResponse
    {
        public updateEnvelopeBuforResponse()
        {
        }
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateProfilRequest
    {
        public updateProfilRequest()
        {
        }
    }

    /// <summary>
    /// Empty response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateProfilResponse
    {
        public updateProfilResponse()
        {
        }
    }

    /// <summary>
    /// Carries nothing in its body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShopEZwrotyRequest
    {
        public updateShopEZwrotyRequest()
        {
        }
    }

    /// <summary>
    /// Maps nothing from its reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShopEZwrotyResponse
    {
        public updateShopEZwrotyResponse()
        {
        }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadIWDContentRequest
    {
        public uploadIWDContentRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadIWDContentResponse
    {
        public uploadIWDContentResponse()
        {
        }
    }

    /// <summary>
    /// Pairs the int urzadNadania with the string nazwaWydruk. A reply item missing urzadNadania
    /// reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class urzadNadaniaFullType
    {
        public int urzadNadania { get; set; }

        public string nazwaWydruk { get; set; }
    }

    /// <summary>
    /// The sequence is relatedToAllegro, adres and termin; termin is the only member here with a
    /// Specified switch.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaKurierskaType : przesylkaType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.terminKurierskaType termin { get; set; }

        /// <summary>
        /// XmlIgnore keeps terminSpecified itself out of the XML, while XmlSerializer still reads
        /// it as the switch for termin: false, the default, omits termin.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminSpecified { get; set; }
    }

    /// <summary>
    /// Adds only relatedToAllegro, which is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaPaczkowaType : przesylkaType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }
    }

    /// <summary>
    /// Empty request contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class wyslijLinkaOStatusieEZwrotuRequest
    {
        public wyslijLinkaOStatusieEZwrotuRequest()
        {
        }
    }

    /// <summary>
    /// Empty response contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class wyslijLinkaOStatusieEZwrotuResponse
    {
        public wyslijLinkaOStatusieEZwrotuResponse()
        {
        }
    }

    /// <summary>
    /// No body members, so the body is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class zamowKurieraRequest
    {
        public zamowKurieraRequest()
        {
        }
    }

    /// <summary>
    /// No reply parts are mapped onto it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class zamowKurieraResponse
    {
        public zamowKurieraResponse()
        {
        }
    }
}
