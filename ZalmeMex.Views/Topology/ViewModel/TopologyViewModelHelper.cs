/*
 * Flattens a warehouse DTO into one list of tree rows: sector rows at the top with ParentId 0,
 * each followed by its place rows whose ParentId is the sector's NodeId, so a tree control can
 * rebuild the hierarchy from the ids alone. The place rows also carry the place properties, spread
 * out as display values.
 */
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Views.Topology.ViewModel
{
    public static class TopologyViewModelHelper
    {
        /// <summary>
        /// The tree of a warehouse: each sector, by reference, with its places under it, ordered by
        /// level and number. Node ids are numbered from 1 in that order.
        /// </summary>
        public static ICollection<TopologyTreeViewModel> CreateViewModel(WarehouseDto warehouse)
        {
            var result = new List<TopologyTreeViewModel>();
            // A null warehouse or a null sector collection yields an empty list, never null, so
            // callers can call ToList or bind the result without a null check.
            if (warehouse?.Sectors == null)
            {
                return result;
            }

            // One counter runs over sectors and places together, so ids are unique across the
            // whole list. For example, sector A with two places gets 1 and its places get 2 and 3,
            // then the next sector gets 4.
            var nodeId = 0;
            foreach (var sector in warehouse.Sectors.OrderBy(x => x.Reference))
            {
                nodeId++;
                result.Add(new TopologyTreeViewModel
                {
                    NodeId = nodeId,
                    ParentId = 0,
                    Reference = sector.Reference,
                    Name = sector.Name,
                    Removed = sector.Removed,
                    Dto = sector
                });

                // Captured before the place loop advances nodeId, so every place of this sector
                // points back at the sector's id and not at a sibling place.
                var sectorNodeId = nodeId;
                // A sector without a place list still appears, as a childless row.
                if (sector.Places == null)
                {
                    continue;
                }

                foreach (var place in sector.Places.OrderBy(x => x.Level).ThenBy(x => x.Number))
                {
                    nodeId++;
                    var properties = place.PlaceProperties;
                    // Place properties are optional. Without them every property column stays
                    // null, and the dimensions text is built only when they exist, in height x
                    // length x width order, such as "2 x 5 x 3".
                    result.Add(new TopologyTreeViewModel
                    {
                        NodeId = nodeId,
                        ParentId = sectorNodeId,
                        Reference = place.Reference,
                        Name = place.Name,
                        Level = place.Level,
                        Number = place.Number,
                        Priority = properties?.Priority,
                        PackageType = properties?.PackageType,
                        MaximumDimensions = properties == null ? null : $"{properties.MaxContainerHeight} x {properties.MaxContainerLength} x {properties.MaxContainerWidth}",
                        MaxWeight = properties?.MaxWeight,
                        MaxQuantity = properties?.MaxQuantity,
                        PickingOrder = properties?.PickingOrder,
                        IsPickingPlace = properties?.IsPickingPlace,
                        Removed = place.Removed,
                        Dto = place
                    });
                }
            }

            return result;
        }
    }
}
