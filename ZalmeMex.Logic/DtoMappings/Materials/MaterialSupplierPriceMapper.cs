/*
 * Maps a supplier's offer for a material, including Moq and LeadTime, to its DTO and back.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialSupplierPriceMapper
    {
        public static MaterialSupplierPriceDto MapToDto(this MaterialSupplierPrice model)
        {
            // Unlike the recipient mappers, this one embeds the material with FetchAll = false, as
            // it does the supplier; currency and tax rate are always included.
            return new MaterialSupplierPriceDto
            {
                Id = model.Id,
                PriceBrutto = model.PriceBrutto,
                PriceNetto = model.PriceNetto,
                Moq = model.Moq,
                LeadTime = model.LeadTime,
                Currency = Invoices.CurrencyMapper.MapToDto(model.Currency),
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto{FetchAll = false}),
                Supplier = Deliveries.SupplierMapper.MapToDto(model.Supplier, new ServiceInterfaces.SupplierService.SupplierFilterDto { FetchAll = false }),
                TaxRate = Common.TaxRateMapper.MapToDto(model.TaxRate)
            };
        }

        /// <summary>
        /// Only the two prices, Moq and LeadTime change. Id and the material, supplier, currency
        /// and tax rate links stay on the entity as loaded.
        /// </summary>
        public static void MapToDomain(this MaterialSupplierPriceDto dto, MaterialSupplierPrice model)
        {
            model.PriceNetto = dto.PriceNetto;
            model.PriceBrutto = dto.PriceBrutto;
            model.Moq = dto.Moq;
            model.LeadTime = dto.LeadTime;
        }
    }
}
