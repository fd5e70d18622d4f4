/*
 * Reduces a place to its reference and name with optional minimum and optimal quantities, as a
 * small data contract.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class PlaceMobileDto
	{
		[DataMember]
		public string Reference { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public decimal? MinQuantity { get; set; }

		[DataMember]
		public decimal? OptimalQuantity { get; set; }
	}
}
