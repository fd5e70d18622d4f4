/*
 * Serializes a trolley entity with name, reference, active and single-courier flags, a warehouse
 * and a list of sections.
 */
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TrolleyService
{
	public class TrolleyDto : EntityDto<TrolleyDto>
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Reference { get; set; }

		/// <summary>
		/// The Fetch attribute names FetchWarehouse, the flag that TrolleyFilterDto declares for
		/// this member.
		/// </summary>
		[DataMember]
		[Fetch("FetchWarehouse")]
		public WarehouseDto Warehouse { get; set; }

		[DataMember]
		[Fetch("FetchSection")]
		public List<SectionDto> Sections { get; set; }

		[DataMember]
		public bool Active { get; set; }

		[DataMember]
		public bool OnlyOneCourier { get; set; }
	}
}
