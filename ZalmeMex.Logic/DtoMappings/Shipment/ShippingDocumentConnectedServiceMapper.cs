/*
 * Maps a shipping document's connected service in both directions: MapToDto builds a full DTO with
 * nested tax rate, measurement unit and service item, and MapToDomain writes the editable values
 * from a DTO back onto an existing entity.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingDocumentConnectedServiceMapper
    {
        public static ShippingDocumentConnectedServiceDto MapToDto(this ShippingDocumentConnectedService model)
        {
            return new ShippingDocumentConnectedServiceDto()
            {
                Id = model.Id,
                PositionOrder = model.PositionOrder,
                Quantity = model.Quantity,
                SingleUnitPrice = model.SingleUnitPrice,
                TaxRate = model.TaxRate.MapToDto(),
                MeasurementUnit = model.MeasurementUnit.MapToDto(),
                ServiceItem = model.ServiceItem.MapToDto()
            };
        }

        /// <summary>
        /// Updates the given entity in place and returns nothing; it copies only order, quantity
        /// and unit price, so Id, tax rate, measurement unit and service item keep their current
        /// values.
        /// </summary>
        public static void MapToDomain(this ShippingDocumentConnectedServiceDto dto, ShippingDocumentConnectedService model)
        {
            model.PositionOrder = dto.PositionOrder;
            model.Quantity = dto.Quantity;
            model.SingleUnitPrice = dto.SingleUnitPrice;
        }
    }
}
