/*
 * Extension methods that find a sector or place in a WarehouseDto by Reference, remove it, and
 * return it, or return null when nothing matches. Removal replaces the owning list with a filtered
 * new list instead of editing it in place.
 */
namespace ZalmeMex.Logic.Helpers
{
    using System.Linq;
    using ZalmeMex.ServiceInterfaces.TopologyService;

    public static class TopologyHelper
    {
        public static SectorDto GetChildSectorAndDelete(this WarehouseDto warehouseDto, string sectorReference)
        {
            SectorDto toDelete = null;
            // If several sectors match, the last one is returned, and the filter then removes
            // every sector with that reference.
            foreach (var s in warehouseDto.Sectors)
            {
                if(s.Reference == sectorReference)
                {
                    toDelete = s;
                }
            }

            if(toDelete != null)
            {
                warehouseDto.Sectors = warehouseDto.Sectors.Where(s => s.Reference != toDelete.Reference).ToList();
                return toDelete;
            }

            return null;
        }


        public static PlaceDto GetChildPlaceAndDelete(this WarehouseDto warehouseDto, string placeReference)
        {
            // Sectors are searched in order, and the method stops at the first sector holding a
            // match, so matching places in later sectors stay.
            foreach (var s in warehouseDto.Sectors)
            {                
                PlaceDto toDelete = null;

                foreach (var p in s.Places)
                {
                    if (p.Reference == placeReference)
                    {
                        toDelete = p;
                    }
                }

                if (toDelete != null)
                {
                    s.Places = s.Places.Where(p => p.Reference != toDelete.Reference).ToList();
                    return toDelete;
                }
            }

            return null;
        }
    }
}
