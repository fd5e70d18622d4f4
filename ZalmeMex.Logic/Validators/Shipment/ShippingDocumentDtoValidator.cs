/*
 * Validates shipping document DTOs in two ways, each throwing WmsException on failure. Validate
 * checks the closure date and number, then each position through the position validator.
 * ValidateShipping needs at least one position with logistic units.
 */
using ZalmeMex.ServiceInterfaces.ShipmentService;
using System;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Validators.Shipment
{
    public static class ShippingDocumentDtoValidator
    {
        public static void Validate(ShippingDocumentDto dto)
        {
            // A closure date that is set must not lie before the local time at the moment of the
            // call; a null date passes.
            if (dto.ClosureDate != null && dto.ClosureDate < DateTime.Now)
            {
                throw new WmsException(ErrorMessages.ClosureDateCannotBeNegative);
            }
            if (string.IsNullOrEmpty(dto.Number))
            {
                throw new WmsException(ErrorMessages.ShippingDocumentShouldHaveNumber);
            }

            if (dto.Positions != null)
            {
                foreach (var position in dto.Positions)
                {
                    ShippingDocumentPositionDtoValidator.Validate(position);
                }
            }
        }

        public static void ValidateShipping(ShippingDocumentDto dto)
        {
            var hasCorrectPosition = false;

            // Positions is iterated with no null check, so the list must be set before calling.
            foreach (var position in dto.Positions)
            {
                if (position.LogisticUnits != null && position.LogisticUnits.Count > 0)
                {
                    hasCorrectPosition = true;
                }
            }

            if (!hasCorrectPosition)
            {
                throw new WmsException("Wydanie towaru musi mieć co najmniej jedną pozycję!");
            }
        }
    }
}
