/*
 * Rejects a recipient DTO whose reference or name is null or empty by throwing WmsException. The
 * reference is checked first, so a DTO missing both reports only the reference.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Validators.Shipment
{
    public static class RecipientDtoValidator
    {
        public static void Validate(RecipientDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException(ErrorMessages.RecipientReferenceCannotBeEmpty);
            }

            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.CannotCreateRecipientWithEmptyName);
            }
        }
    }
}
