/*
 * Options for printing a document. They cover which header, summaries, columns and details appear,
 * the document and name languages, the issue date, both signatures, duplicate marking, custom text
 * and a bank account. The constructor gives the defaults: an Original subtitle, English for both
 * languages, and the issue date taken at creation. The header, name, value, quantity, unit and
 * base positions are shown. All other flags start false and the reference members start null.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class PrintParametersDto : EntityDto<PrintParametersDto>
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor, so deserialized instances get only
        /// the values that come in the data, with false, null or default dates for the rest.
        /// </summary>
        public PrintParametersDto()
        {
            // The property and its enum share a name; C# resolves Subtitle.Original to the enum
            // member, not to the property.
            Subtitle = Subtitle.Original;
            ShowName = true;
            NameLanguage = Language.English;
            ShowValue = true;
            ShowVatDetails = false;
            ShowPaymentDetails = false;
            // Set independently of NameLanguage, although both start as English.
            Language = Language.English;
            // Takes the local time when the object is built, not when it is printed; an instance
            // that is kept and reused keeps that earlier date.
            IssueDate = DateTime.Now;
            ShowQuantity = true;
            ShowUnit = true;
            ShowBasePositions = true;
            ShowHeader = true;
            ShowExpirationTime = false;
        }

        [DataMember]
        public bool ShowHeader { get; set; }

        [DataMember]
        public Subtitle Subtitle { get; set; }

        [DataMember]
        public DateTime IssueDate { get; set; }

        [DataMember]
        public string SignatureOur { get; set; }

        [DataMember]
        public string SignatureOther { get; set; }

        [DataMember]
        public bool ShowValue { get; set; }

        [DataMember]
        public bool ShowVatDetails { get; set; }

        [DataMember]
        public bool ShowPaymentDetails { get; set; }

        [DataMember]
        public bool ShowBasePositions { get; set; }

        /// <summary>
        /// Starts false, while ShowBasePositions starts true.
        /// </summary>
        [DataMember]
        public bool ShowDerivedPositions { get; set; }

        [DataMember]
        public bool ShowReference { get; set; }

        [DataMember]
        public bool ShowExternalReference { get; set; }

        [DataMember]
        public bool ShowIndex { get; set; }

        [DataMember]
        public bool ShowEan { get; set; }

        [DataMember]
        public bool ShowContractorReference { get; set; }

        [DataMember]
        public bool ShowName { get; set; }

        [DataMember]
        public Language NameLanguage { get; set; }

        [DataMember]
        public bool ShowExternalName { get; set; }

        [DataMember]
        public bool ShowContractorName { get; set; }

        [DataMember]
        public Language Language { get; set; }

        /// <summary>
        /// Null until a caller assigns an account.
        /// </summary>
        [DataMember]
        public SiteBankAccountDto SiteBankAccount { get; set; }

        [DataMember]
        public bool Duplication { get; set; }

        /// <summary>
        /// Nullable, and left null together with Duplication starting false.
        /// </summary>
        [DataMember]
        public DateTime? DuplicationDate { get; set; }

        [DataMember]
        public string CustomText { get; set; }

        [DataMember]
        public bool ShowLength { get; set; }

        [DataMember]
        public bool ShowWidth { get; set; }

        [DataMember]
        public bool ShowShippingAddress { get; set; }

        [DataMember]
        public bool ShowPackage { get; set; }

        [DataMember]
        public bool ShowLot { get; set; }

        [DataMember]
        public bool ShowWeightNet { get; set; }

        [DataMember]
        public bool ShowWeightTara { get; set; }

        [DataMember]
        public bool ShowWeightGros { get; set; }

        [DataMember]
        public bool ShowPositionComment { get; set; }

        [DataMember]
        public bool ShowCarNumber { get; set; }

        [DataMember]
        public bool ShowLotSummary { get; set; }

        [DataMember]
        public bool ShowPackageSummary { get; set; }

        [DataMember]
        public bool ShowWeightSummary { get; set; }

        [DataMember]
        public bool ShowQuantitySummary { get; set; }

        [DataMember]
        public bool ShowQuantity { get; set; }

        [DataMember]
        public bool ShowUnit { get; set; }

        [DataMember]
        public bool ShowWorkTime { get; set; }

        [DataMember]
        public bool ShowSourcePlace { get; set; }

        [DataMember]
        public bool ShowDestinationPlace { get; set; }

        [DataMember]
        public bool ShowPackageDimensions { get; set; }

        [DataMember]
        public bool ShowLotDetails { get; set; }

        [DataMember]
        public bool ShowLogisticUnit { get; set; }

        [DataMember]
        public bool ShowWeightPositionNet { get; set; }

        [DataMember]
        public bool ShowPkwiu { get; set; }

        [DataMember]
        public bool ShowExpirationTime { get; set; }
    }
}
