/*
 * Converts between Machine entities and MachineDto objects through two extension methods. MapToDto
 * copies the scalar fields and adds the nested place only when the filter requests it and the
 * machine has one. MapToDomain writes the editable scalars onto an existing entity and leaves its
 * Id and Place unchanged.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.TopologyService;
namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class MachineMapper
    {
        public static MachineDto MapToDto(this Machine model, MachineFilterDto filter)
        {
            var dto = new MachineDto
            {
                Id = model.Id,
                Reference = model.Reference,
                Name = model.Name,
                IsDefault = model.IsDefault,
                Removed = model.Removed
            };

            if (filter.FetchPlace && model.Place != null)
            {
                dto.Place = model.Place.MapToDto(new PlaceFilterDto());
            }

            return dto;
        }

        public static void MapToDomain(this MachineDto dto, Machine model)
        {
            model.Reference = dto.Reference;
            model.Name = dto.Name;
            model.IsDefault = dto.IsDefault;
            model.Removed = dto.Removed;
        }
    }
}
