/*
 * Describes one courier shipment document as a serializable entity: COD, ROD and EXC options,
 * dates, statuses, carrier-side ids, packages, linked shipping and child documents, average
 * package dimensions, and related objects that are loaded on request. Properties marked with Fetch
 * name a flag, and the same names appear as bool properties on CourierDocumentFilterDto. That
 * pairing lets a query choose which related objects to load. ToServicesString turns the COD, ROD
 * and EXC options into one display line.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentDto : EntityDto<CourierDocumentDto>
    {
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public CourierTypeEnum CourierType { get; set; }
        [DataMember]
        public string CourierTypeName { get; set; }
        [DataMember]
        public bool Blocked { get; set; }
        [DataMember]
        public CourierDocumentType DocumentType { get; set; }
        [DataMember]
        public DateTime DateAdded { get; set; }
        [DataMember]
        public bool Cod { get; set; }
        [DataMember]
        public decimal CodValue { get; set; }
        /// <summary>
        /// The Fetch name matches CourierDocumentFilterDto.FetchCodCurrency, and ToServicesString
        /// reads this property whenever Cod is true.
        /// </summary>
        [Fetch("FetchCodCurrency")]
        [DataMember]
        public CurrencyDto CodCurrency { get; set; }

        [Fetch("FetchClaim")]
        [DataMember]
        public CourierDocumentClaimDto CourierDocumentClaim { get; set; }

        [Fetch("FetchInfo")]
        [DataMember]
        public CourierDocumentInfoDto CourierDocumentInfo { get; set; }
        /// <summary>
        /// Has no Fetch attribute, so no filter flag is paired with it.
        /// </summary>
        [DataMember]
        public ICollection<ShippingDocumentDto>
            ShippingDocuments { get; set; }
        [Fetch("FetchShippingAddress")]
        [DataMember]
        public ShippingAddressDto ShippingAddress { get; set; }
        [Fetch("FetchRecipient")]
        [DataMember]
        public RecipientDto Recipient { get; set; }
        [DataMember]
        [ReportCollection]
        public ICollection<CourierPackageDto> Packages { get; set; }
        [DataMember]
        public int? GlsId { get; set; }
        [DataMember]
        public long? DpdId { get; set; }
        [DataMember]
        public string TrackingNumbers { get; set; }
        [DataMember]
        public string Statuses { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public bool Rod { get; set; }
        [DataMember]
        public bool MailSent { get; set; }
        [DataMember]
        public string UpsId { get; set; }
        [DataMember]
        public string InPostId { get; set; }
        [DataMember]
        public string CustomSettingJson { get; set; }
        [DataMember]
        public string IncomeStatus { get; set; }
        [DataMember]
        public DateTime? IncomeClosureDate { get; set; }
        [DataMember]
        public string ShippingStatus { get; set; }
        [DataMember]
        public DateTime? ShippingClosureDate { get; set; }
        [DataMember]
        public DateTime? DatePackageShipping { get; set; }
        [DataMember]
        public DateTime? PlannedDeliveryDate { get; set; }
        [DataMember]
        public bool Exc { get; set; }
        [DataMember]
        public string ParentNumber { get; set; }
        [DataMember]
        public string AdvicedLogisticUnits { get; set; }
        /// <summary>
        /// Nests documents of the same type, which forms a tree of documents; ParentNumber above is
        /// a plain string and not a link to the parent object.
        /// </summary>
        [DataMember]
        public ICollection<CourierDocumentDto> ChildDocuments { get; set; }
        [DataMember]
        public string DatePrintOutcomeLabel { get; set; }
        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }
        [DataMember]
        public DateTime? CustomDate1 { get; set; }
        [DataMember]
        public DateTime? CustomDate2 { get; set; }
        [Fetch("FetchCreator")]
        [DataMember]
        public UserDto Creator { get; set; }
        [DataMember]
        public decimal AvgWeight { get; set; }
        [DataMember]
        public decimal AvgWidth { get; set; }
        [DataMember]
        public decimal AvgHeight { get; set; }
        [DataMember]
        public decimal AvgLength { get; set; }
        /// <summary>
        /// Not a DataMember, so it is left out of the contract and recomputed wherever it is read.
        /// Example: height 2, length 3 and width 4 give 24.
        /// </summary>
        public decimal AvgVolume { get { return AvgHeight * AvgLength * AvgWidth; } }

        [DataMember]
        public string AdditionalServices { get; set; }

        [DataMember]
        public SiteDto Site { get; set; }

        [DataMember]
        public int No { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int PackagesCount { get; set; }

        [DataMember]
        public string ShippingDocumentNumber { get; set; }

        [DataMember]
        public decimal Insurance { get; set; }

        [Fetch("FetchAttributes")]
        [DataMember]
        public IList<AttributeValueDto> Attributes { get; set; }

        /// <summary>
        /// Builds the services text from Cod, Rod and Exc, in that fixed order. With Cod false the
        /// result stays empty and the later checks skip ROD and EXC, so the method returns an empty
        /// string even when Rod or Exc is true.
        /// </summary>
        public string ToServicesString()
        {
            string result = string.Empty;
            if (Cod)
            {
                // Formats the value with two decimals in the current culture. For example, 1234.5
                // with a currency named EUR gives "COD: 1,234.50 EUR" under an English culture.
                // CodCurrency must be loaded whenever Cod is true.
                result += "COD: " + CodValue.ToString("N2") + " " + CodCurrency.Name;
            }

            // ROD is appended only after a COD part. Cod, Rod and Exc all true give "COD: … | ROD
            // | EXC".
            if (Rod && !string.IsNullOrEmpty(result))
            {
                result += " | ROD";
            }

            if (Exc && !string.IsNullOrEmpty(result))
            {
                result += " | EXC";
            }

            return result;
        }
    }
}
