/*
 * Extension methods that convert shipping document positions between the data model and their
 * DTOs. MapToDto always copies the scalar fields. It adds the related tax rate, unit, material,
 * parent document and order position only when the matching flag on the caller's filter is set,
 * and each nested mapping gets its own fixed filter. MapToDomain goes the other way and writes
 * only the editable scalar fields onto an entity the caller already holds.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingDocumentPositionMapper
    {
        /// <summary>
        /// The filter must not be null because its flags are read unconditionally; any relation
        /// whose flag is false stays at the DTO's default value.
        /// </summary>
        public static ShippingDocumentPositionDto MapToDto(this ShippingDocumentPosition position, ShippingDocumentPositionFilterDto filter)
        {
            var dto = new ShippingDocumentPositionDto
            {
                Id = position.Id,
                PositionOrder = position.PositionOrder,
                PlannedQuantity = position.PlannedQuantity,
                NetUnitPrice = position.NetUnitPrice,
                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                Quantity = position.Quantity,
                UserComment = position.UserComment,
                DiscountPercent = position.DiscountPercent,
                NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                ShippedUnitsValue = position.ShippedUnitsValue,
                ExternalId = position.ExternalId,

                GoodsOnStock = position.GoodsOnStock,
                Length = position.Length,
                Width = position.Width,
                Height = position.Height,
                ExternalShippingDocumentNumber = position.ExternalShippingDocumentNumber,
                ExternalEcommerceNumber = position.ExternalEcommerceNumber,
                Status = position.Status,
                Remarks = position.Remarks,
                ExternalNetValue = position.ExternalNetValue
            };

            if (filter.FetchTaxRate)
            {
                dto.TaxRate = position.TaxRate.MapToDto();
            }

            if (filter.FetchMeasurementUnit)
            {
                dto.Unit = position.MeasurementUnit.MapToDto();
            }

            if (filter.FetchMaterial)
            {
                // A null material leaves Material null; otherwise the nested map runs with
                // FetchAll off and only the material's tax rate and group requested.
                dto.Material = position.Material?.MapToDto(new MaterialFilterDto { FetchAll = false, FetchTaxRate = true, FetchGroup = true });
            }

            if (filter.FetchDocument)
            {
                // The parent document is mapped with FetchAll off and only recipient, owner and
                // region requested; a missing document yields null.
                dto.ShippingDocument = position.ShippingDocument?.MapToDto(new ShippingDocumentFilterDto { FetchAll = false, FetchRecipient = true, FetchOwner = true, FetchRegion = true });
            }

            if (filter.FetchOrderPosition)
            {
                // The linked order position goes back through this same method with a fresh filter
                // that sets only FetchAll to false, so which of its relations load depends on that
                // filter's other defaults.
                dto.OrderPosition = position.OrderPosition?.MapToDto(new ShippingDocumentPositionFilterDto { FetchAll = false });
            }

            return dto;
        }

        /// <summary>
        /// Copies only the user-editable scalars into the existing entity; Id, NetUnitPrice,
        /// ShippedUnitsValue, GoodsOnStock, Status, ExternalNetValue and every related entity are
        /// left as they were.
        /// </summary>
        public static void MapToDomain(this ShippingDocumentPositionDto dto, ShippingDocumentPosition position)
        {
            position.PositionOrder = dto.PositionOrder;
            position.PlannedQuantity = dto.PlannedQuantity;
            position.Quantity = dto.Quantity;
            position.UserComment = dto.UserComment;
            position.NetUnitPriceInCurrency = dto.NetUnitPriceInCurrency;
            position.DiscountPercent = dto.DiscountPercent;
            position.NetUnitPriceBeforeDiscount = dto.NetUnitPriceBeforeDiscount;
            position.ExternalId = dto.ExternalId;
            position.ExternalShippingDocumentNumber = dto.ExternalShippingDocumentNumber;
            position.Length = dto.Length;
            position.Width = dto.Width;
            position.Height = dto.Height;
            position.Remarks = dto.Remarks;
            position.ExternalEcommerceNumber = dto.ExternalEcommerceNumber;
        }
    }
}
