/*
 * Maps a recipient-specific material price to its DTO and writes the two price amounts back.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialRecipientPriceMapper
    {
        public static MaterialRecipientPriceDto MapToDto(this MaterialRecipientPrice model)
        {
            // Currency, recipient and tax rate are always mapped. The material is embedded with
            // unit, tax rate, place, group, supplier and external warehouse switched off, while
            // its remaining flags keep the MaterialFilterDto defaults.
            return new MaterialRecipientPriceDto
            {
                Id = model.Id,
                Currency = Invoices.CurrencyMapper.MapToDto(model.Currency),
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto {FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = false, FetchExternalWarehouse = false}),
                PriceBrutto = model.PriceBrutto,
                Recipient = Recipients.RecipientMapper.MapToDto(model.Recipient, new ServiceInterfaces.RecipientService.RecipientFilterDto { FetchAll = false }),
                PriceNetto = model.PriceNetto,
                TaxRate = Common.TaxRateMapper.MapToDto(model.TaxRate)
            };
        }

        /// <summary>
        /// Only net and gross prices change, and they are written as given, not recomputed from
        /// each other.
        /// </summary>
        public static void MapToDomain(this MaterialRecipientPriceDto dto, MaterialRecipientPrice model)
        {
            model.PriceNetto = dto.PriceNetto;
            model.PriceBrutto = dto.PriceBrutto;
        }
    }
}
