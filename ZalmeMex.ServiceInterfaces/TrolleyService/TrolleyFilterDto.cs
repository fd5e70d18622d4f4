/*
 * Filters trolley queries: two fetch flags cover warehouse and sections, and include-all flags
 * with id lists narrow by container type and warehouse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TrolleyService
{
	public class TrolleyFilterDto : FilterDto<TrolleyFilterDto>
	{
		/// <summary>
		/// FetchAll sets both FetchWarehouse and FetchSection, the two flag names used by
		/// TrolleyDto's Fetch attributes.
		/// </summary>
		public override bool FetchAll
		{
			set
			{
				FetchWarehouse = value;
				FetchSection = value;
			}
		}

		[DataMember]
		public bool FetchWarehouse { get; set; }

		[DataMember]
		public bool FetchSection { get; set; }

		[DataMember]
		public bool IncludeAllContainerType { get; set; } = true;

		[DataMember]
		public List<long> ContainerTypeId { get; set; } = new List<long>();

		[DataMember]
		public bool IncludeAllWarehouseType { get; set; } = true;

		[DataMember]
		public List<long> WarehouseId { get; set; } = new List<long>();

	}
}
