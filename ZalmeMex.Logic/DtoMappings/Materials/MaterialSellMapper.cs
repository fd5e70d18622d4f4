/*
 * Builds the DTO for a material's price in a price group; this class has no reverse mapping.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;


namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialSellMapper
    {
        public static MaterialPriceDto MapToDto(this MaterialPrice model)
        {
            // PriceGroup.MapToDto() is called directly, so every price passed in needs a non-null
            // price group. The material summary has six fetch flags off.
            return new MaterialPriceDto
            {
                Id = model.Id,
                Currency = Invoices.CurrencyMapper.MapToDto(model.Currency),
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = false, FetchExternalWarehouse = false }), 
                PriceBrutto = model.PriceBrutto,
                PriceGroup = model.PriceGroup.MapToDto(),
                PriceNetto = model.PriceNetto,
                TaxRate = Common.TaxRateMapper.MapToDto(model.TaxRate)
            };

        }
    }
}
