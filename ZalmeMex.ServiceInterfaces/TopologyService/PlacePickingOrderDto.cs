/*
 * Pairs a place reference with an integer picking order value.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class PlacePickingOrderDto
	{
		[DataMember]
		public string PlaceReference { get; set; }
		[DataMember]
		public int PickingOrder { get; set; }
	}
}
