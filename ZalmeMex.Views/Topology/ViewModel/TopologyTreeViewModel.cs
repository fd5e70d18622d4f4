using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.Views.Topology.ViewModel
{
    /// <summary>
    /// One node of a warehouse's topology tree: a sector, or one of its places under it (ParentId
    /// is the NodeId of its sector, 0 for a sector). Dto is the SectorDto or PlaceDto shown.
    /// </summary>
    public class TopologyTreeViewModel
    {
        public long NodeId { get; set; }

        public long ParentId { get; set; }

        public string Reference { get; set; }

        public string Name { get; set; }

        public int? Level { get; set; }

        public int? Number { get; set; }

        public int? Priority { get; set; }

        public PackageType? PackageType { get; set; }

        public string MaximumDimensions { get; set; }

        public decimal? MaxWeight { get; set; }

        public decimal? MaxQuantity { get; set; }

        public int? PickingOrder { get; set; }

        public bool? IsPickingPlace { get; set; }

        public bool Removed { get; set; }

        public object Dto { get; set; }
    }
}
