/*
 * Converts purchase document positions to DTOs and copies the editable position fields back.
 * MapToDto copies prices and values in both base and document currency. It then adds the unit,
 * material, parent document and service item only when the filter flag is set and the relation is
 * non-null. MapToDomain writes just the order, quantity, comment and in-currency figures onto an
 * existing position.
 */
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
namespace ZalmeMex.Logic.DtoMappings.Purchase
{
    public static class PurchaseDocumentPositionMapper
    {
        public static PurchaseDocumentPositionDto MapToDto(this PurchaseDocumentPosition position,
            PurchaseDocumentPositionFilterDto filter)
        {
            // TaxRate is mapped here regardless of the filter. When FetchTaxRate is set and the
            // rate is non-null, the branch further down maps it again and assigns that result.
            var dto = new PurchaseDocumentPositionDto
            {
                Id = position.Id,
                PositionOrder = position.PositionOrder,
                Name = position.Name,
                Quantity = position.Quantity,
                NetUnitPrice = position.NetUnitPrice,
                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                UserComment = position.UserComment,
                TaxRate = position.TaxRate.MapToDto(),
                NetValue = position.NetValue,
                NetValueInCurrency = position.NetValueInCurrency,
                GrossValue = position.GrossValue,
                GrossValueInCurrency = position.GrossValueInCurrency,
                GrossUnitPrice = position.GrossUnitPrice,
                GrossUnitPriceInCurrency = position.GrossUnitPriceInCurrency,
                TaxValue = position.TaxValue,
                TaxValueInCurrency = position.TaxValueInCurrency
            };

            if (filter.FetchMeasurementUnit && position.MeasurementUnit != null)
            {
                dto.MeasurementUnit = position.MeasurementUnit.MapToDto();
            }

            if (filter.FetchMaterial && position.Material != null)
            {
                dto.Material = position.Material.MapToDto(new MaterialFilterDto { FetchAll = false });
            }

            if (filter.FetchPurchaseDocument && position.PurchaseDocument != null)
            {
                // The parent document gets a new filter with FetchAll false, so the caller's flags
                // are not reused for it.
                dto.PurchaseDocument = position.PurchaseDocument.MapToDto(new PurchaseDocumentFilterDto {FetchAll = false});
            }

            if (filter.FetchServiceItem && position.ServiceItem != null)
            {
                dto.ServiceItem = position.ServiceItem.MapToDto();
            }

            if (filter.FetchTaxRate && position.TaxRate != null)
            {
                dto.TaxRate = position.TaxRate.MapToDto();
            }

            return dto;
        }

        /// <summary>
        /// Name, base-currency prices and values, TaxValue, TaxRate and relations are not written,
        /// so DTO changes to them are ignored here. The base-currency figures stay whatever the
        /// entity already holds.
        /// </summary>
        public static void MapToDomain(this PurchaseDocumentPositionDto dto, PurchaseDocumentPosition position)
        {
            position.PositionOrder = dto.PositionOrder;
            position.Quantity = dto.Quantity;
            position.NetUnitPriceInCurrency = dto.NetUnitPriceInCurrency;
            position.UserComment = dto.UserComment;
            position.GrossValueInCurrency = dto.GrossValueInCurrency;
            position.NetValueInCurrency = dto.NetValueInCurrency;
            position.TaxValueInCurrency = dto.TaxValueInCurrency;
            position.GrossUnitPriceInCurrency = dto.GrossUnitPriceInCurrency;
        }
    }
}
