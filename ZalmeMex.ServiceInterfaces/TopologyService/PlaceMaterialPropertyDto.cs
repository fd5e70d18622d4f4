/*
 * Serializes a material together with place, sector, section and warehouse objects and optional
 * minimum and optimal quantities; the nullable quantities let an unset limit travel as null.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class PlaceMaterialPropertyDto : EntityDto<PlaceMaterialPropertyDto>
	{
		[DataMember]
		public MaterialDto Material { get; set; }

		[DataMember]
		public PlaceDto Place { get; set; }

		[DataMember]
		public SectorDto Sector { get; set; }

		[DataMember]
		public SectionDto Section { get; set; }

		[DataMember]
		public WarehouseDto Warehouse { get; set; }

		[DataMember]
		public decimal? MinQuantity { get; set; }

		[DataMember]
		public decimal? OptimalQuantity { get; set; }
	}
}
