/*
 * Filters warehouse queries with fetch flags for address, external warehouse, sectors, places,
 * logistic units and place properties, plus removed and reference selection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class WarehouseFilterDto : FilterDto<WarehouseFilterDto>
	{
		/// <summary>
		/// Starts true, unlike the other fetch flags.
		/// </summary>
		[DataMember]
		public bool FetchAddress { get; set; } = true;

		[DataMember]
		public bool FetchExternalWarehouse { get; set; }

		[DataMember]
		public bool FetchSectors { get; set; }

		[DataMember]
		public bool FetchPlaces { get; set; }

		[DataMember]
		public bool FetchLogisticUnits { get; set; }

		[DataMember]
		public bool FetchPlaceProperties { get; set; }

		/// <summary>
		/// FetchAll sets only FetchAddress and FetchExternalWarehouse; the other four fetch flags
		/// keep their values.
		/// </summary>
		public override bool FetchAll
		{
			set
			{
				FetchAddress = value;
				FetchExternalWarehouse = value;
			}
		}

		[DataMember]
		public bool IncludeRemoved { get; set; }

		[DataMember]
		public bool IncludeAllReferences { get; set; } = true;

		[DataMember]
		public List<string> References { get; set; } = new List<string>();
	}
}
