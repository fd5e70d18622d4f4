/*
 * Converts material groups between entity and DTO by copying the same four fields, Id, Name,
 * Reference and Description, in each direction.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialGroupMapper
    {
        public static MaterialGroupDto MapToDto(this MaterialGroup materialGroup)
        {
            return new MaterialGroupDto
            {
                Id = materialGroup.Id,
                Name = materialGroup.Name,
                Reference = materialGroup.Reference,
                Description = materialGroup.Description
            };
        }

        /// <summary>
        /// Overwrites the fields of an existing entity instead of creating one, so the caller
        /// decides whether a new or a loaded group is updated, and Id is overwritten too.
        /// </summary>
        public static void MapToDomain(this MaterialGroupDto materialGroupDto, MaterialGroup materialGroup)
        {
            materialGroup.Id = materialGroupDto.Id;
            materialGroup.Name = materialGroupDto.Name;
            materialGroup.Reference = materialGroupDto.Reference;
            materialGroup.Description = materialGroupDto.Description;
        }

    }
}
