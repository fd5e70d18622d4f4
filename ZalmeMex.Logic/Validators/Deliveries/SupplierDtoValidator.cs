/*
 * Requires a supplier DTO to have a non-empty reference and first name line, throwing WmsException
 * for the first one that is null or empty, reference first.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Validators.Deliveries
{
    public static class SupplierDtoValidator
    {
        public static void Validate(SupplierDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException(ErrorMessages.SupplierCannotHaveEmptyReference);
            }

            if (string.IsNullOrEmpty(dto.NameLine1))
            {
                throw new WmsException(ErrorMessages.SupplierCannotHaveEmptyName);
            }
        }
    }
}
