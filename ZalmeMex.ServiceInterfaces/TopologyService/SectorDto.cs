using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	/// <summary>
	/// A rack-like area laid out as sockets × levels × places, each counted from its StartFrom
	/// value.
	/// </summary>
	[DataContract]
	public class SectorDto : EntityDto<SectorDto>
	{
		[DataMember]
		public string Reference { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public ICollection<PlaceDto> Places { get; set; }

		// Warehouse assigned to sector
		[DataMember]
		public WarehouseDto Warehouse { get; set; }

		// Levels count
		[DataMember]
		public int LevelCount { get; set; }

		// Count of places on channel from socket and level
		[DataMember]
		public int PlaceCount { get; set; }

		// Sockets count
		[DataMember]
		public int SocketCount { get; set; }

		// Direction of sector, right => places counts from left, left => from right
		[DataMember]
		public Direction Direction { get; set; }

		// Width of sector on plan
		[DataMember]
		public double Width { get; set; }

		// Height of sector on plan
		[DataMember]
		public double Height { get; set; }

		// Top position of sector on plan
		[DataMember]
		public double Top { get; set; }

		// Left position of sector on plan
		[DataMember]
		public double Left { get; set; }

		/// <summary>
		/// Numbering for place numbers starts here. Levels and sockets use the two values that
		/// follow.
		/// </summary>
		[DataMember]
		public int PlaceStartFrom { get; set; }

		[DataMember]
		public int LevelStartFrom { get; set; }

		[DataMember]
		public int SocketStartFrom { get; set; }

		[DataMember]
		public bool InverseDirection { get; set; }

		[DataMember]
		public bool Removed { get; set; }

		/// <summary>
		/// The template used to build place names. The default combines the name with socket, level
		/// and place tokens.
		/// </summary>
		[DataMember]
		public string PlaceFormat { get; set; } = "[NAME]-[S2]-[L2]-[P2]";

		/// <summary>
		/// Gives the same output as SectionDto.ToString.
		/// </summary>
		public override string ToString()
		{
			return Reference + " (" + Name + ")";
		}
	}
}
