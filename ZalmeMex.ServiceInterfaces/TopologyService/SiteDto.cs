/*
 * Serializes a site entity with name lines, Nip, phone, fax, web and email addresses, GiosNumber,
 * address, logo bytes, a single bank account and bank name, a collection of bank accounts and one
 * place.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class SiteDto : EntityDto<SiteDto>
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string NameLine1 { get; set; }

		[DataMember]
		public string NameLine2 { get; set; }

		[DataMember]
		public string Nip { get; set; }

		[DataMember]
		public string Phone { get; set; }

		[DataMember]
		public string Fax { get; set; }

		[DataMember]
		public string BankAccount { get; set; }

		[DataMember]
		public string BankName { get; set; }

		[DataMember]
		public string WebsiteAddress { get; set; }

		[DataMember]
		public string EmailAddress { get; set; }

		[DataMember]
		public string GiosNumber { get; set; }

		[DataMember]
		public AddressDto Address { get; set; }

		[DataMember]
		public byte[] Logo { get; set; }

		/// <summary>
		/// Besides DataMember this collection carries ReportCollection, and it exists alongside the
		/// single BankAccount and BankName strings above.
		/// </summary>
		[DataMember]
		[ReportCollection]
		public ICollection<SiteBankAccountDto> BankAccounts { get; set; }

		// DummyPlace assigned to site
		[DataMember]
		public PlaceDto OnlyPlace { get; set; }

		public override string ToString()
		{
			// Returns an empty string instead of null when Name is unset.
			return Name ?? "";
		}
	}
}
