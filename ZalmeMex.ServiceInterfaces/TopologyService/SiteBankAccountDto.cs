/*
 * Serializes one bank account of a site as an entity: account name, bank name, account number and
 * currency.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class SiteBankAccountDto : EntityDto<SiteBankAccountDto>
	{
		[DataMember]
		public string AccountName { get; set; }

		[DataMember]
		public string BankName { get; set; }

		[DataMember]
		public string BankAccount { get; set; }

		[DataMember]
		public CurrencyDto Currency { get; set; }
	}
}
