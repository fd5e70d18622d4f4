/*
 * Maps price groups between entity and DTO. The default currency and tax rate are nested when
 * loaded and left null otherwise. MapToDomain writes only id, name, reference and description, so
 * those defaults are not changed through this mapper.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class PriceGroupMapper
    {
        public static PriceGroupDto MapToDto(this PriceGroup priceGroup)
        {
            return new PriceGroupDto()
            {
                Id = priceGroup.Id,
                Name = priceGroup.Name,
                Reference = priceGroup.Reference,
                Description = priceGroup.Description,
                DefaultCurrency = priceGroup.DefaultCurrency?.MapToDto(),
                DefaultTaxRate = priceGroup.DefaultTaxRate?.MapToDto(),
            };
        }

        public static void MapToDomain(this PriceGroupDto materialGroupDto, PriceGroup materialGroup)
        {
            // Id is copied too, so the DTO must carry the entity's own Id or the entity's key is
            // overwritten.
            materialGroup.Id = materialGroupDto.Id;
            materialGroup.Name = materialGroupDto.Name;
            materialGroup.Reference = materialGroupDto.Reference;
            materialGroup.Description = materialGroupDto.Description;
        }
    }
}
