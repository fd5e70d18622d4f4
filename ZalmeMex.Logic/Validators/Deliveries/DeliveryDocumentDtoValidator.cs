/*
 * Validates delivery document DTOs through two entry points, each throwing WmsException on
 * failure. Validate checks the number and the document definition, then runs the position
 * validator on each position. ValidateReception requires at least one position that carries
 * logistic units.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Validators.Deliveries
{
    public static class DeliveryDocumentDtoValidator
    {
        public static void Validate(DeliveryDocumentDto dto)
        {
            if (string.IsNullOrEmpty(dto.Number))
            {
                throw new WmsException(ErrorMessages.CannotCreateDeliveryDocumentWithEmptyNumber);
            }
            if (dto.DocumentNumber == null)
            {
                throw new WmsException("Nie można dodać dokumentu bez definicji.");
            }

            // A null position list is accepted here, so a document with no positions passes
            // Validate.
            if (dto.Positions != null)
            {
                foreach (var position in dto.Positions)
                {
                    DeliveryDocumentPositionDtoValidator.Validate(position);
                }
            }
        }

        public static void ValidateReception(DeliveryDocumentDto dto)
        {
            var hasCorrectPosition = false;

            // Unlike Validate, this loop iterates Positions without a null check, so the list must
            // be set before calling.
            foreach (var position in dto.Positions)
            {
                if (position.LogisticUnits != null && position.LogisticUnits.Count > 0)
                {
                    hasCorrectPosition = true;
                }
            }

            if (!hasCorrectPosition)
            {
                throw new WmsException("Przyjęcie towaru musi mieć co najmniej jedną pozycję!");
            }
        }
    }
}
