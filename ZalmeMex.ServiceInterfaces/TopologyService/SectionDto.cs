/*
 * Serializes a section entity with reference, name, section type and its list of places.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class SectionDto : EntityDto<SectionDto>
	{
		[DataMember]
		public string Reference { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public IList<PlaceDto> Places { get; set; }

		[DataMember]
		public SectionType SectionType { get; set; }

		public override string ToString()
		{
			// Concatenation treats a null Reference or Name as empty, so reference A1 with no name
			// prints "A1 ()".
			return Reference + " (" + Name + ")";
		}
	}
}
