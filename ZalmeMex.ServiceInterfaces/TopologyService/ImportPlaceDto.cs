/*
 * Carries one place for import: its warehouse and sector references, its level and number, and its
 * own place reference.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class ImportPlaceDto
	{
		[DataMember]
		public string WarehouseReference { get; set; }

		[DataMember]
		public string SectorReference { get; set; }

		[DataMember]
		public int Level { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public string PlaceReference { get; set; }
	}
}
