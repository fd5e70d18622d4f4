/*
 * Maps sectors to DTOs, with the filter choosing which related data comes along, and writes back
 * only the name and reference.
 */
using System.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class SectorMapper
    {
        /// <summary>
        /// A warehouse or place list that was not requested becomes null rather than empty; the
        /// warehouse uses a default WarehouseFilterDto, and each place gets a new filter carrying
        /// only FetchLogisticUnits.
        /// </summary>
        public static SectorDto MapToDto(this Sector sector, SectorFilterDto filter)
        {
            return new SectorDto
            {
                Id = sector.Id,
                Name = sector.Name,
                Reference = sector.Reference,
                Warehouse = filter.IncludeWarehouse ? WarehouseMapper.MapToDto(sector.Warehouse, new WarehouseFilterDto()) : null,
                Removed = sector.Removed,
                Places = filter.FetchPlaces ? sector.Places.Select(x => x.MapToDto(new PlaceFilterDto{FetchLogisticUnits = filter.FetchLogisticUnits})).ToList() : null,
            };
        }

        public static void MapToSector(this SectorDto dto, Sector sector)
        {
            sector.Reference = dto.Reference;
            sector.Name = dto.Name;
        }
    }
}
