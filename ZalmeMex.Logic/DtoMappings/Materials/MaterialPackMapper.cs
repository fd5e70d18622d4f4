/*
 * Maps material packs to and from their DTO, copying four scalar fields. The material is embedded
 * only when the filter asks, and then with FetchAll = false so the nested material stays shallow.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialPackMapper
    {
        public static MaterialPackDto MapToDto(this MaterialPack materialPack, MaterialPackFilterDto filter)
        {
            var dto = new MaterialPackDto { Id = materialPack.Id, Reference = materialPack.Reference, Quantity = materialPack.Quantity, Name = materialPack.Name };

            if(filter.FetchMaterial)
            {
                dto.Material = materialPack.Material.MapToDto(new MaterialFilterDto{ FetchAll = false});
            }

            return dto;
        }

        /// <summary>
        /// Writes Id and the three other scalars back; the pack's Material link is not changed.
        /// </summary>
        public static void MapToDomain(this MaterialPackDto materialPackDto, MaterialPack materialPack)
        {
            materialPack.Id = materialPackDto.Id;
            materialPack.Reference = materialPackDto.Reference;
            materialPack.Quantity = materialPackDto.Quantity;
            materialPack.Name = materialPackDto.Name;
        }
    }
}
