using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Material;
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class PlacePropertiesDto : EntityDto<PlacePropertiesDto>
	{
		/// <summary>
		/// Place id which these properties are for.
		/// </summary>
		[DataMember]
		public long PlaceId { get; set; }

		/// <summary>
		/// Informs weather logistic unit should be blocked when arrives to place.
		/// </summary>
		[DataMember]
		public bool BlockIncomingLogisticUnits { get; set; }

		/// <summary>
		/// Informs weather place accepts updates.
		/// </summary>
		[DataMember]
		public bool PurgeIncomingLogisticUnits { get; set; }

		/// <summary>
		/// Maximum height of handling unit which fits to place.
		/// </summary>
		[DataMember]
		public decimal? MaxContainerHeight { get; set; }

		/// <summary>
		/// Maximum length of handling unit which fits to place.
		/// </summary>
		[DataMember]
		public decimal? MaxContainerLength { get; set; }

		/// <summary>
		/// Maximum width of handling unit which fits to place.
		/// </summary>
		[DataMember]
		public decimal? MaxContainerWidth { get; set; }

		/// <summary>
		/// Determines the importance of place (when there are some places fitting the handling unit, 
		/// decision is easier for user when the choice is make on priority basis.
		/// </summary>
		[DataMember]
		public int? Priority { get; set; }

		/// <summary>
		/// Maximum quantity of material that fits to place.
		/// </summary>
		[DataMember]
		public decimal? MaxQuantity { get; set; }

		/// <summary>
		/// Determines delivery buffer.
		/// </summary>
		[DataMember]
		public bool IsDeliveryBuffer { get; set; }

		/// <summary>
		/// Determines shipment buffer.
		/// </summary>
		[DataMember]
		public bool IsShipmentBuffer { get; set; }

		/// <summary>
		/// Determines whether the place is panned in picking.
		/// </summary>
		[DataMember]
		public bool IsPickingPlace { get; set; }

		/// <summary>
		/// Picking order of places in sector.
		/// </summary>
		[DataMember]
		public int PickingOrder { get; set; }

		/// <summary>
		/// Maximum weight of handling unit which fits to place.
		/// </summary>
		[DataMember]
		public decimal? MaxWeight { get; set; }

		/// <summary>
		/// Type of package which place is dedicated.
		/// </summary>
		[DataMember]
		public PackageType PackageType { get; set; }

		/// <summary>
		/// Block storages inside the place.
		/// </summary>
		[DataMember]
		public bool AdmissionBlockade { get; set; }

		/// <summary>
		/// Block storages inside the place.
		/// </summary>
		[DataMember]
		public bool ReleaseBlockade { get; set; }

		/// <summary>
		/// The material ABC class for this place.
		/// </summary>
		[DataMember]
		public AbcClass AbcClases { get; set; }

		/// <summary>
		/// The material XYZ class for this place.
		/// </summary>
		[DataMember]
		public XyzClass XyzClases { get; set; }

		[DataMember]
		public ICollection<MaterialDto> PreferedMaterials { get; set; }

		[DataMember]
		public ICollection<MaterialDto> NotAllowedMaterials { get; set; }

		[DataMember]
		public ICollection<PlaceMaterialPropertyDto> PlaceMaterialProperties { get; set; }
	}
}
