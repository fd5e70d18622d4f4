/*
 * Serializes an external warehouse's name and reference; ToString returns the reference unchanged,
 * so a null reference gives null.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class ExternalWarehouseDto : EntityDto<ExternalWarehouseDto>
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Reference { get; set; }

		public override string ToString()
		{
			return Reference;
		}
	}
}
