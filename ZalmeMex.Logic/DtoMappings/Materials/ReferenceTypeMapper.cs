/*
 * Copies id, name and description between reference-type entities and DTOs: MapToDto builds a new
 * DTO, and MapToDomain writes into an entity the caller supplies.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class ReferenceTypeMapper
    {
        public static ReferenceTypeDto MapToDto(this ReferenceType model)
        {
            return new ReferenceTypeDto
            {
                Id = model.Id,
                Name = model.Name,
                Description = model.Description
            };
        }

        public static void MapToDomain(this ReferenceTypeDto dto, ReferenceType model)
        {
            // Unlike the mappers that leave the key alone, this overwrites the entity's Id with
            // the DTO's.
            model.Id = dto.Id;
            model.Name = dto.Name;
            model.Description = dto.Description;
        }
    }
}
