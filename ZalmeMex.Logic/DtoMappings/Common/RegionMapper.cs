/*
 * Copies a region between entity and DTO in both directions, including the Removed flag. Id goes
 * only from entity to DTO, so MapToDomain never changes which record the entity is.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class RegionMapper
    {
        public static RegionDto MapToDto(this Region model)
        {
            return new RegionDto
            {
                Id = model.Id,
                Name = model.Name,
                Reference = model.Reference,
                Description = model.Description,
                Removed = model.Removed
            };
        }

        public static void MapToDomain(this RegionDto dto, Region model)
        {
            model.Removed = dto.Removed;
            model.Name = dto.Name;
            model.Reference = dto.Reference;
            model.Description = dto.Description;
        }
    }
}
