/*
 * Pairs a side-product material with a decimal ValueRatio; this type enforces no range on the
 * ratio.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
	[DataContract]
	public class MaterialSideProductDto : ZalmeMex.Common.EntityDto<MaterialSideProductDto>
	{
		[DataMember]
		public MaterialDto SideProduct { get; set; }

		[DataMember]
		public decimal ValueRatio { get; set; }
    }
}
