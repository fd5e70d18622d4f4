// Data types of the Poczta Polska e-Nadawca web service, written from the calls in this folder.
using System;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class EMSType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class ElektronicznyNadawcaClient
    {
        public string ClientCredentials { get; set; }







    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum PrintMethodEnum
    {
        ALL_PARCELS_IN_ONE_FILE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addOdwolanieDoReklamacjiRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addOdwolanieDoReklamacjiResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addReklamacjeRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addReklamacjeResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addRozbieznoscDoZapowiedziFakturRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addRozbieznoscDoZapowiedziFakturResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addShipmentRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addShipmentResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addZalacznikDoReklamacjiRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addZalacznikDoReklamacjiResponse
    {
    }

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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class cancelReklamacjaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class cancelReklamacjaResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class changePasswordRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class changePasswordResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelope
    {
        public int idBufor { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelopeByGuidsRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelopeByGuidsResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelopeRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class clearEnvelopeResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createAccountRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createAccountResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createEnvelopeBuforRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createEnvelopeBuforResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createProfilRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createProfilResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createShopEZwrotyRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class createShopEZwrotyResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class deleteShopEZwrotyRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class deleteShopEZwrotyResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class downloadIWDContentRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class downloadIWDContentResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class ePrzesylkaType : przesylkaType
    {
    }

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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytType
    {
        GABARYT_A,
        GABARYT_B,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAccountListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAccountListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelByGuidCompactRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelByGuidCompactResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelByGuidRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelByGuidResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelCompactRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddresLabelCompactResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddressLabelRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getAddressLabelResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getBlankietPobraniaByGuidsRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getBlankietPobraniaByGuidsResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEPOStatusRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEPOStatusResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEZDOListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEZDOListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEZDORequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEZDOResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeBuforListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeBuforListResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeBuforRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeBuforResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentFullRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentFullResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentShort
    {
        public int idEnvelope { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentShortRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeContentShortResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeStatus
    {
        public int idEnvelope { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeStatusRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getEnvelopeStatusResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getFirmowaPocztaBookRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getFirmowaPocztaBookResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getGuidRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getGuidResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getJednostkaOrganizacyjnaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getJednostkaOrganizacyjnaResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKartyRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKartyResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKierunkiInfoRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKierunkiInfoResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKierunkiRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getKierunkiResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getListaPowodowReklamacjiRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getListaPowodowReklamacjiResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getListaZgodEZwrotowRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getListaZgodEZwrotowResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getOutboxBookRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getOutboxBookResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPaczkaKorzysciInfoRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPaczkaKorzysciInfoResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPasswordExpiredDateRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPasswordExpiredDateResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPlacowkiPocztoweRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPlacowkiPocztoweResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPrintForParcel
    {
        public string guid { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.PrintType type { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPrintForParcelRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getPrintForParcelResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getProfilListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getProfilListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getReklamacjeRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getReklamacjeResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getShopEZwrotyListRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getShopEZwrotyListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUbezpieczeniaInfoRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUbezpieczeniaInfoResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyNadania
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyNadaniaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyNadaniaResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyWydajaceEPrzesylkiRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getUrzedyWydajaceEPrzesylkiResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getWplatyCKPRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getWplatyCKPResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getZapowiedziFakturRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class getZapowiedziFakturResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class globalExpresType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class helloRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class helloResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class isMiejscowaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class isMiejscowaResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class isObszarMiastoRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class isObszarMiastoResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listBiznesowyType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listWartosciowyKrajowyType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listZwyklyFirmowyType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listZwyklyType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class moveShipmentsRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class moveShipmentsResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaPLUSType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaType : przesylkaType
    {
        public int masa { get; set; }

        public string kategoria { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytType gabaryt { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaZagranicznaPremiumType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaZagranicznaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pakietType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pocztexKrajowyType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaBiznesowaPlusType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaBiznesowaType : przesylkaType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }

        public int masa { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytBiznesowaType gabaryt { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPaczkaPlusType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPaczkaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPocztexType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaFirmowaPoleconaType : przesylkaType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.gabarytType gabaryt { get; set; }

        public int iloscPotwierdzenOdbioru { get; set; }

        public string kategoria { get; set; }

        public int masa { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaHandlowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaListowaZadeklarowanaWartoscType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNaWarunkachSzczegolnychType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNieRejestrowanaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNierejestrowanaKrajowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPaletowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPobraniowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPoleconaKrajowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPoleconaZagranicznaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaRejestrowanaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaZadeklarowanaWartoscZagranicznaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaZagranicznaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class reklamowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class relatedToAllegroType
    {
        public string channel { get; set; }

        public string deliveryMethod { get; set; }

        public bool channelSpecified { get; set; }

        public string sellerId { get; set; }

        public string id { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class sendEnvelope
    {
        public int idBufor { get; set; }

        public int urzadNadania { get; set; }

        public bool urzadNadaniaSpecified { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.pakietType[] pakiet { get; set; }

        public string profil { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class sendEnvelopeRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class sendEnvelopeResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setAktywnaKartaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setAktywnaKartaResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setEnvelopeBuforDataNadaniaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setEnvelopeBuforDataNadaniaResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setJednostkaOrganizacyjnaRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setJednostkaOrganizacyjnaResponse1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setStatusZgodyNaEZwrotRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class setStatusZgodyNaEZwrotResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaBiznesowaPlusType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaBiznesowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subPrzesylkaPaletowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subUslugaKurierskaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subUslugaPaczkowaType : przesylkaType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class typOplacaOdbiorcaEnum
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateAccountRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateAccountResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateEnvelopeBuforRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateEnvelopeBuforResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateProfilRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateProfilResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateShopEZwrotyRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class updateShopEZwrotyResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uploadIWDContentRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uploadIWDContentResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaKurierskaType : przesylkaType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.adresType adres { get; set; }

        public ZalmeMex.Logic.Commands.Courier.PolishPost.terminKurierskaType termin { get; set; }

        public bool terminSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaPaczkowaType : przesylkaType
    {
        public ZalmeMex.Logic.Commands.Courier.PolishPost.relatedToAllegroType relatedToAllegro { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class wyslijLinkaOStatusieEZwrotuRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class wyslijLinkaOStatusieEZwrotuResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class zamowKurieraRequest
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class zamowKurieraResponse
    {
    }
}
