/*
 * Maps correction document positions, which hold before and after values for quantity, prices and
 * tax rate, to DTOs and back. MapToDto builds a position DTO with optional tax rates, material,
 * service item and list item, and MapToDomain writes edited values back onto an existing entity.
 * MapToInvoiceHistoryDto turns a position into an invoice history row that shows only what the
 * correction changed. MapToInvoicePositionDto produces a position DTO in which missing amounts are
 * replaced by zero.
 */
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Correction
{
    public static class CorrectionDocumentPositionMapper
    {
        /// <summary>
        /// Always copies the amounts and the measurement unit, and reads the measurement unit
        /// without a null check. The three include flags add related objects, and mapToListItems
        /// adds an invoice list item.
        /// </summary>
        public static CorrectionDocumentPositionDto MapToDto(this CorrectionDocumentPosition position, bool includeTaxRate,
            bool includeMaterial, bool includeServiceItem, bool mapToListItems = false)
        {
            var dto = new CorrectionDocumentPositionDto()
            {
                Id = position.Id,
                PlannedQuantity = position.PlannedQuantity,
                NetUnitPriceBefore = position.NetUnitPriceBefore,
                NetUnitPriceBeforeInCurrency = position.NetUnitPriceBeforeInCurrency,
                NetUnitPrice = position.NetUnitPrice,
                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                Quantity = position.Quantity,
                UserComment = position.UserComment,
                MeasurementUnit = position.MeasurementUnit.MapToDto(),
                DiscountPercent = position.DiscountPercent,
                NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                QuantityBefore = position.QuantityBefore,
                ShippedUnitsValueBefore = position.ShippedUnitsValueBefore,
                GrossValueInCurrency = position.GrossValueInCurrency,
                GrossValue = position.GrossValue,
                NetValueInCurrency = position.NetValueInCurrency,
                NetValue = position.NetValue,
                TaxValueInCurrency = position.TaxValueInCurrency,
                TaxValue = position.TaxValue,
                GrossUnitPriceInCurrency = position.GrossUnitPriceInCurrency,
                GrossUnitPriceInCurrencyBefore = position.GrossUnitPriceInCurrencyBefore,
                GrossUnitPriceBefore = position.GrossUnitPriceBefore,
                GrossUnitPrice = position.GrossUnitPrice
            };
            // Once includeTaxRate is set, the current tax rate is mapped without a null check. The
            // earlier rate is optional and stays unset when it is absent.
            if (includeTaxRate)
            {
                dto.TaxRate = position.TaxRate.MapToDto();

                if (position.TaxRateBefore != null)
                {
                    dto.TaxRateBefore = position.TaxRateBefore.MapToDto();
                }
            }

            // Of the related data, the material is mapped with only its measurement unit.
            if(includeMaterial && position.Material != null)
            {
                dto.Material = position.Material.MapToDto(new MaterialFilterDto
                {
                    FetchTaxRate = false,
                    FetchPlace = false,
                    FetchGroup = false, 
                    FetchSupplier = false, 
                    FetchMeasurementUnit = true,
                    FetchExternalWarehouse = false
                }); 
            }

            if (includeServiceItem && position.ServiceItem != null)
            {
                dto.ServiceItem = position.ServiceItem.MapToDto();
            }

            // The list item comes from the service item when there is one and otherwise from the
            // material; if both are null, it stays null. PlannedQuantity is then replaced by
            // Quantity, which discards the value copied from the position above.
            if (mapToListItems)
            {
                dto.ListItem = position.ServiceItem?.MapToInvoiceListItem(true, true);
                if (dto.ListItem == null)
                    dto.ListItem = position.Material?.MapToInvoiceListItem(true, true);
                dto.PlannedQuantity = dto.Quantity;
            }

            return dto;
        }

        /// <summary>
        /// Writes the quantities, prices, discount, values and their before counterparts onto the
        /// entity. Id, tax rates, measurement unit, material and service item are left alone, so
        /// the entity keeps its existing relations.
        /// </summary>
        public static void MapToDomain(this CorrectionDocumentPositionDto dto, CorrectionDocumentPosition position)
        {
            position.PlannedQuantity = dto.PlannedQuantity;
            position.Quantity = dto.Quantity;
            position.UserComment = dto.UserComment;
            position.NetUnitPrice = dto.NetUnitPrice;
            position.NetUnitPriceInCurrency = dto.NetUnitPriceInCurrency;
            position.DiscountPercent = dto.DiscountPercent; 
            position.NetUnitPriceBeforeDiscount = dto.NetUnitPriceBeforeDiscount;
            position.QuantityBefore = dto.QuantityBefore;
            position.NetUnitPriceBeforeInCurrency = dto.NetUnitPriceBeforeInCurrency;
            position.NetUnitPriceBefore = dto.NetUnitPriceBefore;
            position.ShippedUnitsValueBefore = dto.ShippedUnitsValueBefore;
            position.TaxValueInCurrency = dto.TaxValueInCurrency;
            position.TaxValue = dto.TaxValue;
            position.GrossValueInCurrency = dto.GrossValueInCurrency;
            position.GrossValue = dto.GrossValue;
            position.NetValue = dto.NetValue;
            position.NetValueInCurrency = dto.NetValueInCurrency;
            position.GrossUnitPriceBefore = dto.GrossUnitPriceBefore;
            position.GrossUnitPriceInCurrencyBefore = dto.GrossUnitPriceInCurrencyBefore;
            position.GrossUnitPriceInCurrency = dto.GrossUnitPriceInCurrency;
            position.GrossUnitPrice = dto.GrossUnitPrice;
        }

        /// <summary>
        /// Builds an invoice history row from the correction's header data and this position.
        /// Quantity and NetUnitPrice are read through Value, so both must be set or an
        /// InvalidOperationException is thrown. Before the checks below, Value is the full quantity
        /// times the price.
        /// </summary>
        public static InvoiceHistoryDto MapToInvoiceHistoryDto(
            this CorrectionDocumentPosition position)
        {
            var invoiceHistoryDtoList = new InvoiceHistoryDto
            {
                DocumentDate = position.CorrectionDocument.IssueDate,
                DocumentNumber = position.CorrectionDocument.Number,
                Recipient = position.CorrectionDocument.Recipient.MapToDto(new ServiceInterfaces.RecipientService.RecipientFilterDto
                {
                    FetchAll = false, 
                    FetchDetails = true
                }),
                Material = position.Material?.MapToDto(new MaterialFilterDto
                {
                    FetchTaxRate = true,
                    FetchPlace = false,
                    FetchGroup = true, 
                    FetchSupplier = false, 
                    FetchMeasurementUnit = true,
                    FetchExternalWarehouse = false
                }),
                ServiceItem = position.ServiceItem?.MapToDto(),
                Value = position.Quantity.Value * position.NetUnitPrice.Value,
                Unit = position.MeasurementUnit.MapToDto(),
                TaxRate = position.TaxRate.MapToDto(),
                UserComment = position.CorrectionDocument.UserComment,
            };
            // When the quantity changed, the row reports only the difference: Quantity 10 after 8
            // at price 5 gives Quantity 2 and Value 10, and a reduction gives a negative quantity
            // and value.
            if (position.Quantity != position.QuantityBefore)
            {
                invoiceHistoryDtoList.Quantity =
                    position.Quantity - position.QuantityBefore;
                invoiceHistoryDtoList.Value = invoiceHistoryDtoList.Quantity.Value * position.NetUnitPrice.Value;
                invoiceHistoryDtoList.SingleUnitPrice = position.NetUnitPrice;
            }

            // When the price changed, Value uses the quantity difference if the step above set
            // one. Otherwise, with Quantity null, Value is just the new unit price: price 5 after
            // 4 with an unchanged quantity gives Value 5. If both changed, this recomputes the
            // same product as above.
            if (position.NetUnitPrice != position.NetUnitPriceBefore)
            {
                invoiceHistoryDtoList.SingleUnitPrice = position.NetUnitPrice;
                invoiceHistoryDtoList.Value = invoiceHistoryDtoList.Quantity == null ? position.NetUnitPrice.Value : invoiceHistoryDtoList.Quantity.Value * position.NetUnitPrice.Value;
            }
            return invoiceHistoryDtoList;
        }

        /// <summary>
        /// Produces a position DTO with PositionOrder 0, where a null quantity or price becomes 0
        /// instead of null. Tax rate, material, service item and earlier tax rate are optional, but
        /// the measurement unit is not. Material is mapped with a filter at default settings, and
        /// computed amounts such as gross and tax values are not copied.
        /// </summary>
        public static CorrectionDocumentPositionDto MapToInvoicePositionDto(this CorrectionDocumentPosition position)
        {
            var dto = new CorrectionDocumentPositionDto
            {
                Id = position.Id,
                PositionOrder = 0,
                Quantity = position.Quantity ?? 0m,
                NetUnitPrice = position.NetUnitPrice ?? 0m,
                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency ?? 0m,
                UserComment = position.UserComment,
                TaxRate = position.TaxRate?.MapToDto(),
                MeasurementUnit = position.MeasurementUnit.MapToDto(),
                NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                DiscountPercent = position.DiscountPercent,
                Material = position.Material?.MapToDto(new MaterialFilterDto()),
                ServiceItem = position.ServiceItem?.MapToDto(),
                NetUnitPriceBefore = position.NetUnitPriceBefore,
                NetUnitPriceBeforeInCurrency = position.NetUnitPriceBeforeInCurrency,
                QuantityBefore = position.QuantityBefore,
                TaxRateBefore = position.TaxRateBefore?.MapToDto()
            };
            return dto;
        }
    }
}
