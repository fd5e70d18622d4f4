/*
 * Checks one shipping document position, throwing WmsException at the first broken rule. A
 * material is required, then a quantity or planned quantity, neither negative, then a tax rate and
 * a unit. The rules match the delivery position validator, with resource messages for the quantity
 * cases.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Validators.Shipment
{
    public static class ShippingDocumentPositionDtoValidator
    {
        public static void Validate(ShippingDocumentPositionDto dto)
        {
            if (dto.Material == null)
            {
                throw new WmsException(ErrorMessages.ShippingDocumentPositionShouldHaveMaterial);
            }

            if (dto.PlannedQuantity == null && dto.Quantity == null)
            {
                throw new WmsException(ErrorMessages.ShippingDocumentPositionShouldHavePlannedQuantityOrQuantity);
            }

            // A value of 0 passes here. For example, planned quantity 0 with quantity -1 gets past
            // this check and fails only at the quantity check.
            if (dto.PlannedQuantity != null && dto.PlannedQuantity < 0)
            {
                throw new WmsException(ErrorMessages.PlannedQuantityCannotBeNegative);
            }

            if (dto.Quantity != null && dto.Quantity < 0)
            {
                throw new WmsException(ErrorMessages.QuantityCannotBeNegative);
            }

            if (dto.TaxRate == null)
            {
                throw new WmsException("Pozycja dokumentu musi mieć wskazaną wartość podatku");
            }

            if (dto.Unit == null)
            {
                throw new WmsException("Pozycja dokumentu musi mieć wskazaną jednostkę miary");
            }
        }
    }
}
