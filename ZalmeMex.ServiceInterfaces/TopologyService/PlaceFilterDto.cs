/*
 * Filters place queries: fetch flags choose which related data to load, and include flags with id
 * lists narrow by sector, property and warehouse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class PlaceFilterDto : FilterDto<PlaceFilterDto>
	{
		[DataMember]
		public bool FetchLogisticUnits { get; set; }

		[DataMember]
		public bool FetchPlaceProperties { get; set; }

		[DataMember]
		public bool FetchSector { get; set; }

		[DataMember]
		public bool FetchWarehouse { get; set; }

		[DataMember]
		public bool FetchExternalWarehouse { get; set; }

		/// <summary>
		/// Setting FetchAll switches all five fetch flags together; IncludeRemoved and the include
		/// flags are not touched.
		/// </summary>
		public override bool FetchAll
		{
			set
			{
				FetchLogisticUnits = value;
				FetchPlaceProperties = value;
				FetchSector = value;
				FetchWarehouse = value;
				FetchExternalWarehouse = value;
			}
		}

		[DataMember]
		public bool IncludeRemoved { get; set; }

		/// <summary>
		/// Each include-all flag starts true and each id list starts empty rather than null, so ids
		/// can be added without a null check.
		/// </summary>
		[DataMember]
		public bool IncludeAllSectors { get; set; } = true;

		[DataMember]
		public List<long> Sectors { get; set; } = new List<long>();

		[DataMember]
		public bool IncludeAllProperties { get; set; } = true;

		[DataMember]
		public List<long> Properties { get; set; } = new List<long>();

		[DataMember]
		public bool IncludeAlWarehouses { get; set; } = true;

		[DataMember]
		public List<long> Warehouses { get; set; } = new List<long>();
	}
}
