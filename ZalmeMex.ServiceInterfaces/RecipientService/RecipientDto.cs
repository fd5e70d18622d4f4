/*
 * Describes a recipient as a data contract entity: identity and contact strings, payment and
 * credit terms, and related objects such as address, company details, country, region, type,
 * status, price group, currency, owner and last CRM entry. Each related object carries a
 * FetchAttribute naming a flag on RecipientFilterDto. Nip is read through CompanyDetail, and
 * NameLine1 mirrors Name. TrimWhitespace and CleanNip change the strings in place. ToString and
 * ToDetailLines build a short text from the reference, name, address and Nip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class RecipientDto : EntityDto<RecipientDto>
    {
        [DataMember]
        public string Reference { set; get; }

        [DataMember]
        public string ExternalReference { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public bool Removed { set; get; }

        /// <summary>
        /// The names in these FetchAttributes match the boolean flags of the same names on
        /// RecipientFilterDto.
        /// </summary>
        [DataMember, FetchAttribute("FetchAddress")]
        public AddressDto Address { set; get; }

        [DataMember, FetchAttribute("FetchDetails")]
        public CompanyDetailDto CompanyDetail { set; get; }

        [DataMember]
        public string PersonOnDocuments { set; get; }

        [DataMember]
        public string Mail { set; get; }

        [DataMember]
        public string Login { set; get; }

        /// <summary>
        /// Nullable, so a missing count stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? ShippingAddressesCount { set; get; }

        [DataMember]
        public string GlnIln { set; get; }

        [DataMember]
        public string UserComment { set; get; }

        [DataMember, FetchAttribute("FetchCountry")]
        public CountryDto Country { set; get; }

        [DataMember, FetchAttribute("FetchNotificationSetting")]
        public RecipientNotificationSettingDto NotificationSetting { set; get; }

        [DataMember, FetchAttribute("FetchRegion")]
        public RegionDto Region { set; get; }

        [DataMember, FetchAttribute("FetchType")]
        public RecipientTypeDto Type { set; get; }

        [DataMember, FetchAttribute("FetchStatus")]
        public RecipientStatusDto Status { set; get; }

        [DataMember]
        public bool AllowMailing { set; get; }

        [DataMember]
        public long PrestaB2BId { set; get; }

        [DataMember]
        public bool MultiplyQuantityWhileImportEdi { set; get; }

        [DataMember]
        public PaymentWay PaymentWay { set; get; }

        [DataMember]
        public int PaymentDays { set; get; }

        [DataMember]
        public bool SalesBlockade { set; get; }

        /// <summary>
        /// CreditLimit is only a flag; the amount itself sits in CreditLimitAmout.
        /// </summary>
        [DataMember]
        public bool CreditLimit { set; get; }

        [DataMember]
        public decimal CreditLimitAmout { set; get; }

        [DataMember]
        public TaxProcedure TaxProcedures { set; get; }

        [DataMember, FetchAttribute("FetchPriceGroup")]
        public PriceGroupDto PriceGroup { set; get; }

        [DataMember, FetchAttribute("FetchCurrency")]
        public CurrencyDto Currency { set; get; }

        [DataMember, FetchAttribute("FetchLastCrm")]
        public CrmEntryDto LastCrmEntry { set; get; }

        /// <summary>
        /// Computed and not marked as a DataMember, so it is left out of the data contract; it
        /// returns an empty string when CompanyDetail is null, but it can still return null when
        /// CompanyDetail.Nip is null.
        /// </summary>
        public string Nip
        {
            get
            {
                if (CompanyDetail != null)
                {
                    return CompanyDetail.Nip;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Serialized alias for Name: reading or writing NameLine1 goes straight to Name, so both
        /// members always carry the same value.
        /// </summary>
        [Obsolete("This property is obsolete. Use Name instead.", false)]
        [DataMember]
        public string NameLine1
        {
            set => Name = value;
            get => Name;
        }

        /// <summary>
        /// Unlike NameLine1, NameLine2 has its own storage and is used neither in Name nor in
        /// ToDetailLines.
        /// </summary>
        [Obsolete("This property is obsolete. Use Name instead.", false)]
        [DataMember]
        public string NameLine2 { set; get; }

        [FetchAttribute("FetchOwner")]
        [DataMember]
        public SupplierDto Owner { set; get; }

        /// <summary>
        /// Trims Reference, ExternalReference, Name and GlnIln in place, skipping null or empty
        /// values so that Trim is never called on null. It then passes the call on to CompanyDetail
        /// and Address when they are present. Mail, Login, PersonOnDocuments and UserComment are
        /// not touched.
        /// </summary>
        public void TrimWhitespace()
        {
            if (!string.IsNullOrEmpty(Reference))
            {
                Reference = Reference.Trim();
            }

            if (!string.IsNullOrEmpty(ExternalReference))
            {
                ExternalReference = ExternalReference.Trim();
            }

            if (!string.IsNullOrEmpty(Name))
            {
                Name = Name.Trim();
            }

            if (!string.IsNullOrEmpty(GlnIln))
            {
                GlnIln = GlnIln.Trim();
            }

            if (CompanyDetail != null)
            {
                CompanyDetail.TrimWhitespace();
            }

            if (Address != null)
            {
                Address.TrimWhitespace();
            }
        }

        /// <summary>
        /// Trims CompanyDetail.Nip and removes every hyphen and space, so " 123-456 78 90 " becomes
        /// "1234567890"; nothing happens when CompanyDetail is null or its Nip is null or empty.
        /// </summary>
        public void CleanNip()
        {
            if (CompanyDetail != null && !string.IsNullOrEmpty(CompanyDetail.Nip))
            {
                CompanyDetail.Nip = CompanyDetail.Nip.Trim();
                CompanyDetail.Nip = CompanyDetail.Nip.Replace("-", "");
                CompanyDetail.Nip = CompanyDetail.Nip.Replace(" ", "");
            }
        }

        /// <summary>
        /// Puts the detail lines, joined by single spaces, in brackets after Reference. For
        /// example, Reference "R1", Name "Shop", Street "Long", HomeNumber "5", PostalCode
        /// "00-950", City "Town" and Nip "123" give "R1 [Shop Long 5 00-950 Town 123]"; a null Nip
        /// joins as an empty string.
        /// </summary>
        public override string ToString()
        {
            return Reference + " [" + string.Join(" ", ToDetailLines()) + "]";
        }

        /// <summary>
        /// Always returns three entries. The first is the name with the street and home number; the
        /// number and its leading space are dropped when the number is empty. The second is the
        /// postal code with the city, and the third is the Nip, which may be null. With no Address,
        /// the first entry is the name plus a trailing space and the second is a single space.
        /// </summary>
        public string[] ToDetailLines()
        {
            return new List<string>
            {
                Name + " " + Address?.Street + (string.IsNullOrEmpty(Address?.HomeNumber) ? null : " " + Address?.HomeNumber),
                Address?.PostalCode + " " + Address?.City,
                CompanyDetail?.Nip
            }.ToArray();
        }
    }
}
