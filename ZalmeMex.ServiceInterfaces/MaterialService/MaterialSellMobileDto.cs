/*
 * A mobile price entry keyed by a price group reference, with PriceNetto and PriceBrutto as
 * separate decimals. It declares its own Id rather than deriving from EntityDto.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
	[DataContract]
	public class MaterialSellMobileDto
	{
		[DataMember]
		public long Id { get; set; }

		[DataMember]
		public string PriceGroupReference { get; set; }

		[DataMember]
		public decimal PriceNetto { get; set; }

		[DataMember]
		public decimal PriceBrutto { get; set; }
    }
}
