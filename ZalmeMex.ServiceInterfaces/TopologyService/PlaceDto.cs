/*
 * Serializes a place as an entity with its reference, name, level, number, socket, owning sector,
 * properties, the logistic units listed for it, a material quantity and selected and removed
 * flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class PlaceDto : EntityDto<PlaceDto>
	{
		[DataMember]
		public bool Selected { get; set; }

		[DataMember]
		public string Reference { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int Level { get; set; }

		[DataMember]
		public SectorDto Sector { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public int Socket { get; set; }

		[DataMember]
		public PlacePropertiesDto PlaceProperties { get; set; }

		[DataMember]
		public IList<LogisticUnitDto> LogisticUnits { get; set; }

		[DataMember]
		public decimal QuantityOfMaterial { get; set; }

		[DataMember]
		public bool Removed { get; set; }

		public override string ToString()
		{
			// The null-coalescing fallback makes ToString return an empty string, never null, when
			// Reference is unset.
			return Reference ?? "";
		}
	}
}
