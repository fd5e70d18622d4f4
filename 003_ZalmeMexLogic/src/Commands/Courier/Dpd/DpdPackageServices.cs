// Client, port interface and data types of the DPD package web service, written from the calls in Commands/Courier/Dpd.
using System;

namespace ZalmeMex.Logic.DpdService
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dpdservices.dpd.com.pl/", ConfigurationName="ZalmeMex.Logic.DpdService.DPDPackageObjServices")]
    public interface DPDPackageObjServices
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://dpdservices.dpd.com.pl//generatePackagesNumbersV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void generatePackagesNumbersV1Async(object arg0, object arg1, object arg2);

        [System.ServiceModel.OperationContractAttribute(Action="http://dpdservices.dpd.com.pl//generateSpedLabelsV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void generateSpedLabelsV1Async(object arg0, object arg1, object arg2, object arg3);
    }

    public class DPDPackageObjServicesClient : System.ServiceModel.ClientBase<DPDPackageObjServices>, DPDPackageObjServices
    {
        public DPDPackageObjServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void generatePackagesNumbersV1Async(object arg0, object arg1, object arg2)
        {
            base.Channel.generatePackagesNumbersV1Async(arg0, arg1, arg2);
        }

        public void generateSpedLabelsV1Async(object arg0, object arg1, object arg2, object arg3)
        {
            base.Channel.generateSpedLabelsV1Async(arg0, arg1, arg2, arg3);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class authDataV1
    {
        public bool masterFidSpecified { get; set; }

        public string masterFid { get; set; }

        public string login { get; set; }

        public string password { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class dpdServicesParamsV1
    {
        public string policy { get; set; }

        public bool policySpecified { get; set; }

        public ZalmeMex.Logic.DpdService.sessionDSPV1 session { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class outputDocPageFormatDSPEnumV1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageAddressOpenUMLFeV1
    {
        public string address { get; set; }

        public string city { get; set; }

        public string company { get; set; }

        public string countryCode { get; set; }

        public string email { get; set; }

        public bool fidSpecified { get; set; }

        public string fid { get; set; }

        public string name { get; set; }

        public string phone { get; set; }

        public string postalCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageDSPV1
    {
        public long packageId { get; set; }

        public bool packageIdSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageOpenUMLFeV1
    {
        public string payerType { get; set; }

        public bool payerTypeSpecified { get; set; }

        public bool thirdPartyFIDSpecified { get; set; }

        public ZalmeMex.Logic.DpdService.packageAddressOpenUMLFeV1 sender { get; set; }

        public ZalmeMex.Logic.DpdService.packageAddressOpenUMLFeV1 receiver { get; set; }

        public string ref1 { get; set; }

        public ZalmeMex.Logic.DpdService.servicesOpenUMLFeV2 services { get; set; }

        public string parcels { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagesGenerationResponseV1
    {
        public string packages { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelOpenUMLFeV1
    {
        public string reference { get; set; }

        public string weight { get; set; }

        public string customerData1 { get; set; }

        public string content { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceCODOpenUMLFeV1
    {
        public string amount { get; set; }

        public string currency { get; set; }

        public bool currencySpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class servicesOpenUMLFeV2
    {
        public ZalmeMex.Logic.DpdService.serviceCODOpenUMLFeV1 cod { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class sessionDSPV1
    {
        public string sessionType { get; set; }

        public bool sessionTypeSpecified { get; set; }

        public ZalmeMex.Logic.DpdService.packageDSPV1[] packages { get; set; }
    }
}
