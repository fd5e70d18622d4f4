/*
 * Flattens a place into its id and reference plus the ids and references of its sector and
 * warehouse.
 */
namespace ZalmeMex.ServiceInterfaces.TopologyService
{
    public class PlaceFlatDto
    {
        public long Id { get; set; }

		public string Reference { get; set; }

        public long SectorId { get; set; }

		public string SectorReference { get; set; }

        public long WarehouseId { get; set; }

		public string WarehouseReference { get; set; }
    }
}
