/*
 * Maps places to transfer objects, with the filter deciding which related data is included, and
 * copies editable fields back onto an existing place.
 */
using System.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class PlaceMapper
    {
        public static PlaceDto MapToDto(this Place place, PlaceFilterDto filter)
        {
            // filter must be non-null. Null Properties become an empty PlacePropertiesDto.
            // LogisticUnits stays null unless FetchLogisticUnits is set, and also when the place
            // has no unit collection. Sector stays null unless FetchSector is set. FetchWarehouse
            // only takes effect through the sector's filter.
            return new PlaceDto
            {
                Id = place.Id,
                Name = place.Name,
                Reference=place.Reference,
                Level=place.Level,
                Number=place.Number,
                PlaceProperties = place.Properties != null ? place.Properties.MapToDto() : new PlacePropertiesDto(),
                LogisticUnits =  filter.FetchLogisticUnits ? place.LogisticUnits?.Select(x => x.MapToDto(new ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto())).ToList() : null,
                Removed=place.Removed,
                Sector= filter.FetchSector ? place.Sector.MapToDto(new SectorFilterDto{IncludeWarehouse=filter.FetchWarehouse}) : null
            };
        }
        
        /// <summary>
        /// Only Name, Level, Number and Reference are written, so Id, Removed, Properties, units
        /// and sector keep their current values.
        /// </summary>
        public static void MapToDomain(this PlaceDto dto, Place place)
        {
            place.Name=dto.Name;
            place.Level=dto.Level;
            place.Number=dto.Number;
            place.Reference=dto.Reference;
        }
    }
}
