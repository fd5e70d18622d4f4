/*
 * Selects one place by reference and flags which related data to include, with no data-contract
 * attributes.
 */
namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	public class SinglePlaceFilterDto
	{
		public string Reference { get; set; }
		public bool IncludeLogisticUnit { get; set; }
		public bool IncludePlaceProperties { get; set; }
		public bool IncludeSector { get; set; }
		public bool IncludeSerialNumbers { get; set; }
		public bool IncludeExternalWarehouse { get; set; }
	}
}
