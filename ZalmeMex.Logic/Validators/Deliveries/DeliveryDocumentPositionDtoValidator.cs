/*
 * Checks one delivery document position, throwing WmsException at the first failed rule. A
 * material is needed, then at least one of quantity or planned quantity, neither may be negative,
 * and a tax rate and a unit must both be set.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Validators.Deliveries
{
    public static class DeliveryDocumentPositionDtoValidator
    {
        public static void Validate(DeliveryDocumentPositionDto dto)
        {
            if (dto.Material == null)
            {
                throw new WmsException(ErrorMessages.CannotCreateDeliveryDocumentPositionWithoutMaterial);
            }

            // Either quantity alone is enough: planned quantity 5 with no quantity passes. Zero is
            // also allowed, since only values below 0 fail the next checks.
            if (dto.PlannedQuantity == null && dto.Quantity == null)
            {
                throw new WmsException("Pozycja dokumentu musi mieć wskazaną ilość lub ilość planowaną");
            }

            if (dto.PlannedQuantity != null && dto.PlannedQuantity < 0)
            {
                throw new WmsException(ErrorMessages.CannotCreateDeliveryDocumentPositionWithNegativePlannedQuantity);
            }

            if (dto.Quantity != null && dto.Quantity < 0)
            {
                throw new WmsException("Pozycja dokumentu nie może mieć ujemnej ilości!");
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
