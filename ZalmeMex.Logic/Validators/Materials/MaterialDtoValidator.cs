/*
 * Rejects a material DTO whose reference or name is null or empty, or whose default expiration
 * period or default container quantity is below zero. WmsException is thrown for the first rule
 * broken, in that order.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Validators.Materials
{
    public static class MaterialDtoValidator
    {
        public static void Validate(MaterialDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException(ErrorMessages.CannotCreateMaterialWithEmptyReference);
            }

            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.CannotCreateMaterialWithEmptyName);
            }

            // Zero passes for both numeric fields; only negative values are refused.
            if (dto.DefaultExpirationTimePeriod < 0)
            {
                throw new WmsException(ErrorMessages.CannotCreateMaterialWithNegativeExpirationTimePeriod);
            }

            if (dto.DefaultQuantityInContainer < 0)
            {
                throw new WmsException(ErrorMessages.CannotCreateMaterialWithNegativeQuantityInContainer);
            }
        }
    }
}
