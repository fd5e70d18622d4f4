// Client, port interface and data types of the DPD package web service, written from the calls in Commands/Courier/Dpd.
using System;

namespace ZalmeMex.Logic.DpdService
{
    /// <summary>
    /// Contract of the package service, in its own XML namespace and CLR namespace. That keeps its
    /// authDataV1 and other types apart from the tracking types of the same names.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dpdservices.dpd.com.pl/", ConfigurationName="ZalmeMex.Logic.DpdService.DPDPackageObjServices")]
    public interface DPDPackageObjServices
    {
        /// <summary>
        /// These are plain parameters, not a message contract, so arg0, arg1 and arg2 are written
        /// as child elements of the operation wrapper in that order. arg0 holds the packages, arg1
        /// the numbering policy, arg2 the credentials.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://dpdservices.dpd.com.pl//generatePackagesNumbersV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.DpdService.generatePackagesNumbersV1Response> generatePackagesNumbersV1Async(ZalmeMex.Logic.DpdService.packageOpenUMLFeV1[] arg0, ZalmeMex.Logic.DpdService.pkgNumsGenerationPolicyV1 arg1, ZalmeMex.Logic.DpdService.authDataV1 arg2);

        /// <summary>
        /// arg0 selects the session and packages to print, arg1 the document format and arg2 the
        /// page format. The label bytes come back in documentGenerationResponseV1.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://dpdservices.dpd.com.pl//generateSpedLabelsV1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.DpdService.generateSpedLabelsV1Response> generateSpedLabelsV1Async(ZalmeMex.Logic.DpdService.dpdServicesParamsV1 arg0, ZalmeMex.Logic.DpdService.outputDocFormatDSPEnumV1 arg1, ZalmeMex.Logic.DpdService.outputDocPageFormatDSPEnumV1 arg2, ZalmeMex.Logic.DpdService.authDataV1 arg3);
    }

    /// <summary>
    /// ClientBase opens its channel lazily on the first Channel access. The code that creates a
    /// client owns it and must Close it, or Abort it after a fault. Each method only forwards to
    /// that channel.
    /// </summary>
    public class DPDPackageObjServicesClient : System.ServiceModel.ClientBase<DPDPackageObjServices>, DPDPackageObjServices
    {
        /// <summary>
        /// The binding and address come from the caller, so no endpoint configuration is read for
        /// this client.
        /// </summary>
        public DPDPackageObjServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.DpdService.generatePackagesNumbersV1Response> generatePackagesNumbersV1Async(ZalmeMex.Logic.DpdService.packageOpenUMLFeV1[] arg0, ZalmeMex.Logic.DpdService.pkgNumsGenerationPolicyV1 arg1, ZalmeMex.Logic.DpdService.authDataV1 arg2)
        {
            // Returns the channel's task unchanged. Faults and transport errors surface only when
            // that task is awaited.
            return base.Channel.generatePackagesNumbersV1Async(arg0, arg1, arg2);
        }

        public System.Threading.Tasks.Task<ZalmeMex.Logic.DpdService.generateSpedLabelsV1Response> generateSpedLabelsV1Async(ZalmeMex.Logic.DpdService.dpdServicesParamsV1 arg0, ZalmeMex.Logic.DpdService.outputDocFormatDSPEnumV1 arg1, ZalmeMex.Logic.DpdService.outputDocPageFormatDSPEnumV1 arg2, ZalmeMex.Logic.DpdService.authDataV1 arg3)
        {
            return base.Channel.generateSpedLabelsV1Async(arg0, arg1, arg2, arg3);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class authDataV1
    {
        /// <summary>
        /// XmlSerializer pairs a bool named XSpecified with member X: X is written only when the
        /// flag is true, and reading X sets the flag. For example, masterFid = 1234 with
        /// masterFidSpecified false sends no masterFid.
        /// </summary>
        public bool masterFidSpecified { get; set; }

        public int masterFid { get; set; }

        public string login { get; set; }

        public string password { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class documentGenerationResponseV1
    {
        /// <summary>
        /// XmlSerializer maps byte[] to base64Binary. The property stays null when the reply has no
        /// documentData element.
        /// </summary>
        public byte[] documentData { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class dpdServicesParamsV1
    {
        public ZalmeMex.Logic.DpdService.policyDSPEnumV1 policy { get; set; }

        /// <summary>
        /// policy is written only when this flag is true. Without it, even STOP_ON_FIRST_ERROR, the
        /// value 0, is left out.
        /// </summary>
        public bool policySpecified { get; set; }

        public ZalmeMex.Logic.DpdService.sessionDSPV1 session { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class generatePackagesNumbersV1Response
    {
        /// <summary>
        /// The property is named return on the wire. The @ only escapes the C# keyword.
        /// </summary>
        public ZalmeMex.Logic.DpdService.packagesGenerationResponseV1 @return { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class generateSpedLabelsV1Response
    {
        public ZalmeMex.Logic.DpdService.documentGenerationResponseV1 @return { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class invalidFieldPGRV1
    {
        public string info { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum outputDocFormatDSPEnumV1
    {
        PDF,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum outputDocPageFormatDSPEnumV1
    {
        A4,
        LBL_PRINTER,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageAddressOpenUMLFeV1
    {
        public string address { get; set; }

        public string city { get; set; }

        public string company { get; set; }

        public string countryCode { get; set; }

        public string email { get; set; }

        /// <summary>
        /// fid is sent only when this flag is true, so an address without a number never carries a
        /// stray 0.
        /// </summary>
        public bool fidSpecified { get; set; }

        public int fid { get; set; }

        public string name { get; set; }

        public string phone { get; set; }

        public string postalCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageDSPV1
    {
        public long packageId { get; set; }

        /// <summary>
        /// Governs packageId by the same Specified rule. A packageDSPV1 that lists an id must set
        /// both members.
        /// </summary>
        public bool packageIdSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageOpenUMLFeV1
    {
        /// <summary>
        /// Each package carries its own parcel array. A null array is not written.
        /// </summary>
        public ZalmeMex.Logic.DpdService.parcelOpenUMLFeV1[] parcels { get; set; }

        public string ref1 { get; set; }

        public ZalmeMex.Logic.DpdService.payerTypeEnumOpenUMLFeV1 payerType { get; set; }

        /// <summary>
        /// payerType defaults to SENDER, value 0, but reaches the service only when this flag is
        /// true.
        /// </summary>
        public bool payerTypeSpecified { get; set; }

        public bool thirdPartyFIDSpecified { get; set; }

        public ZalmeMex.Logic.DpdService.packageAddressOpenUMLFeV1 sender { get; set; }

        public ZalmeMex.Logic.DpdService.packageAddressOpenUMLFeV1 receiver { get; set; }

        public ZalmeMex.Logic.DpdService.servicesOpenUMLFeV2 services { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagePGRV1
    {
        public ZalmeMex.Logic.DpdService.invalidFieldPGRV1[] invalidFields { get; set; }

        public ZalmeMex.Logic.DpdService.parcelPGRV1[] parcels { get; set; }

        /// <summary>
        /// Nullable, so it stays null when the reply's package element has no packageId.
        /// </summary>
        public long? packageId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagesGenerationResponseV1
    {
        public ZalmeMex.Logic.DpdService.packagePGRV1[] packages { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelOpenUMLFeV1
    {
        public string reference { get; set; }

        /// <summary>
        /// The weight is text and is sent exactly as given, so its number format is chosen by the
        /// caller, not here.
        /// </summary>
        public string weight { get; set; }

        public string customerData1 { get; set; }

        public string content { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelPGRV1
    {
        public string reference { get; set; }

        public string waybill { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum payerTypeEnumOpenUMLFeV1
    {
        SENDER,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum pkgNumsGenerationPolicyV1
    {
        /// <summary>
        /// The only generation policy this enum can express, so arg1 of
        /// generatePackagesNumbersV1Async always carries IGNORE_ERRORS.
        /// </summary>
        IGNORE_ERRORS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum policyDSPEnumV1
    {
        STOP_ON_FIRST_ERROR,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceCODOpenUMLFeV1
    {
        /// <summary>
        /// The amount is a string passed through unchanged. No rounding or decimal formatting
        /// happens in this type.
        /// </summary>
        public string amount { get; set; }

        public ZalmeMex.Logic.DpdService.serviceCurrencyEnum currency { get; set; }

        /// <summary>
        /// The currency is written only when this flag is true. Otherwise PLN, value 0, is not
        /// sent.
        /// </summary>
        public bool currencySpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum serviceCurrencyEnum
    {
        PLN,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class servicesOpenUMLFeV2
    {
        public ZalmeMex.Logic.DpdService.serviceCODOpenUMLFeV1 cod { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class sessionDSPV1
    {
        public ZalmeMex.Logic.DpdService.sessionTypeDSPEnumV1 sessionType { get; set; }

        /// <summary>
        /// sessionType reaches the service only when this flag is true. DOMESTIC is value 0, so
        /// setting only sessionType = INTERNATIONAL still sends nothing.
        /// </summary>
        public bool sessionTypeSpecified { get; set; }

        public ZalmeMex.Logic.DpdService.packageDSPV1[] packages { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum sessionTypeDSPEnumV1
    {
        DOMESTIC,
        INTERNATIONAL,
    }
}
