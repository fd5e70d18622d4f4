/*
 * Filters sector queries with flags for places, logistic units, warehouse, external warehouse and
 * place properties, plus removed-sector and warehouse-id selection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class SectorFilterDto : FilterDto<SectorFilterDto>
	{
		/// <summary>
		/// FetchAll sets only FetchLogisticUnits, FetchPlaces and IncludeWarehouse;
		/// FetchPlaceProperties and IncludeExternalWarehouse keep whatever values they had.
		/// </summary>
		public override bool FetchAll
		{
			set
			{
				FetchLogisticUnits = value;
				FetchPlaces = value;
				IncludeWarehouse = value;
			}
		}

		[DataMember]
		public bool FetchPlaces { get; set; }

		[DataMember]
		public bool FetchLogisticUnits { get; set; }

		[DataMember]
		public bool IncludeRemoved { get; set; }

		[DataMember]
		public bool IncludeAllWarehouses { get; set; } = true;

		/// <summary>
		/// Starts as an empty list, not null.
		/// </summary>
		[DataMember]
		public List<long> Warehouses { get; set; } = new List<long>();

		[DataMember]
		public bool IncludeWarehouse { get; set; }

		[DataMember]
		public bool FetchPlaceProperties { get; set; }

		[DataMember]
		public bool IncludeExternalWarehouse { get; set; }
	}
}
