/*
 * Filters section queries: FetchPlaces controls loading places, and include-all flags with lists
 * narrow by reference and warehouse id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class SectionFilterDto : FilterDto<SectionFilterDto>
	{
		[DataMember]
		public bool FetchPlaces { get; set; }

		public override bool FetchAll
		{
			set
			{
				// FetchAll drives only FetchPlaces; the include flags keep their own values, which
				// start as true with empty lists.
				FetchPlaces = value;
			}
		}

		[DataMember]
		public bool IncludeAllReferences { get; set; } = true;

		[DataMember]
		public List<string> References { get; set; } = new List<string>();

		[DataMember]
		public bool IncludeAllWarehouses { get; set; } = true;

		[DataMember]
		public List<long> Warehouses { get; set; } = new List<long>();
	}
}
