/*
 * Serializable supplier record with identifiers, contact and login text, an optional AddressDto
 * and CompanyDetailDto, and an Owner that is itself a SupplierDto. Beyond the data, it formats
 * detail lines, exposes a null-tolerant Nip, trims whitespace and strips separators from the Nip
 * value. The FetchAttribute strings name flags defined on SupplierFilterDto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Enums.Delivery;

namespace ZalmeMex.ServiceInterfaces.SupplierService
{
    [DataContract]
    public class SupplierDto : EntityDto<SupplierDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string GlnIln { get; set; }

        [DataMember]
        public string ExternalReference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        [DataMember]
        public string PersonOnDocuments { get; set; }

        [DataMember]
        public bool IsOwner { get; set; }

        [DataMember]
        public string Mail { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        [FetchAttribute("FetchAddress")]
        public AddressDto Address { get; set; }

        [DataMember]
        [FetchAttribute("FetchDetails")]
        public CompanyDetailDto CompanyDetail { get; set; }

        /// <summary>
        /// NameLine1 stores nothing of its own: reading or writing it goes straight to Name, and
        /// since both are data members the same value appears under two names.
        /// </summary>
        [Obsolete("This property is obsolete. Use Name instead.", false)]
        [DataMember]
        public string NameLine1
        {
            get => Name;
            set => Name = value;
        }

        [Obsolete("This property is obsolete. Use Name instead.", false)]
        [DataMember]
        public string NameLine2 { get; set; }

        [FetchAttribute("FetchOwner")]
        [DataMember]
        public SupplierDto Owner { get; set; }

        [DataMember]
        public MaterialDto OwnerDefaultPackage { get; set; }

        [DataMember]
        public bool? Multipicking { get; set; }

        [DataMember]
        public bool PackingInWms { get; set; }

        [DataMember]
        public PurchaseTaxProcedures PurchaseTaxProcedures { get; set; }

        /// <summary>
        /// Builds four lines: Name, street with home number, postal code with city, then
        /// CompanyDetail.Nip; Address and CompanyDetail must be set because they are read without
        /// checks. With Street "A" and HomeNumber "7" the second line is "A 7", and an empty or
        /// null HomeNumber gives "A".
        /// </summary>
        public string[] ToDetailLines()
        {
            var details = new List<string>()
            {
                Name,
                this.Address.Street + (string.IsNullOrEmpty(this.Address.HomeNumber) ? null : " " + this.Address.HomeNumber),
                this.Address.PostalCode + " " + this.Address.City,
                this.CompanyDetail.Nip
            };
            return details.ToArray();
        }

        /// <summary>
        /// Returns an empty string when CompanyDetail is null, otherwise CompanyDetail.Nip as is,
        /// which may itself be null.
        /// </summary>
        public string Nip => CompanyDetail is null ? string.Empty : CompanyDetail.Nip;

        /// <summary>
        /// Trims only Reference, ExternalReference and Name, skipping null or empty values, then
        /// delegates to CompanyDetail and Address when present.
        /// </summary>
        public void TrimWhitespace()
        {
            if (!string.IsNullOrEmpty(Reference))
                Reference = Reference.Trim();
            if (!string.IsNullOrEmpty(ExternalReference))
                ExternalReference = ExternalReference.Trim();
            if (!string.IsNullOrEmpty(Name))
                Name = Name.Trim();
            if (CompanyDetail != null)
                CompanyDetail.TrimWhitespace();
            if (Address != null)
                Address.TrimWhitespace();
        }

        /// <summary>
        /// Example: " 12-34 5 " becomes "12345", since the ends are trimmed and then hyphens and
        /// spaces removed; other inner characters such as tabs stay.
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

        public override string ToString()
        {
            return Reference;
        }
    }
}
