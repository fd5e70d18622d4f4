/*
 * Copies a material's trade details between entity and DTO with no nested objects: short and long
 * descriptions, the six Name fields and the two e-commerce position flags.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialTradeInfoMapper
    {
        /// <summary>
        /// MaterialMapper.MapToDto reaches this when FetchMaterialTradeInfo is set and the material
        /// has trade info. Every field, Id included, is copied one to one.
        /// </summary>
        public static MaterialTradeInfoDto MapToDto(this MaterialTradeInfo model)
        {
            return new MaterialTradeInfoDto
            {
                Id = model.Id,
                DescriptionLong = model.DescriptionLong,
                DescriptionShort = model.DescriptionShort,
                NameCz = model.NameCz,
                NameDe = model.NameDe,
                NameEn = model.NameEn,
                NameFr = model.NameFr,
                NameIt = model.NameIt,
                NameSk = model.NameSk,
                IsEcommerceAuctionPosition = model.IsEcommerceAuctionPosition,
                IsEcommerceShopPosition = model.IsEcommerceShopPosition
             
            };
        }

        /// <summary>
        /// Writes every field except Id, so the target keeps its identity while all ten data fields
        /// take the DTO's values.
        /// </summary>
        public static void MapToDomain(this MaterialTradeInfoDto dto, MaterialTradeInfo model)
        {
            model.DescriptionLong = dto.DescriptionLong;
            model.DescriptionShort = dto.DescriptionShort;
            model.NameCz = dto.NameCz;
            model.NameDe = dto.NameDe;
            model.NameEn = dto.NameEn;
            model.NameFr = dto.NameFr;
            model.NameIt = dto.NameIt;
            model.NameSk = dto.NameSk;
            model.IsEcommerceAuctionPosition = dto.IsEcommerceAuctionPosition;
            model.IsEcommerceShopPosition = dto.IsEcommerceShopPosition;
           
        }
    }
}
