/*
 * Converts between the material available-size entity and its DTO in both directions. MapToDto
 * builds a new DTO and nests the owning material, mapped with FetchAll switched off. MapToDomain
 * copies the scalar fields onto an entity the caller already holds and leaves that entity's
 * Material reference as it was.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Topology;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialAvailableSizeMapper
    {
        public static MaterialAvailableSizeDto MapToDto(this MaterialAvailableSize model)
        {
            var item = new MaterialAvailableSizeDto()
            {
                Id = model.Id,
                Length= model.Length,
                SuggestedFrom = model.SuggestedFrom,
                SuggestedTo = model.SuggestedTo,
                Moq = model.Moq,
                MaterialSizeType =  model.MaterialSizeType,
                Material = MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchAll = false })
            };

            return item;
        }

        /// <summary>
        /// Writes Id as well, so the target entity takes the DTO's key, while the nested material
        /// in the DTO is never written back.
        /// </summary>
        public static void MapToDomain(this MaterialAvailableSizeDto dto, MaterialAvailableSize domain)
        {
            domain.Id = dto.Id;
            domain.Length = dto.Length;
            domain.SuggestedFrom = dto.SuggestedFrom;
            domain.SuggestedTo = dto.SuggestedTo;
            domain.Moq = dto.Moq;
            domain.MaterialSizeType = dto.MaterialSizeType;
        }
    }
}
