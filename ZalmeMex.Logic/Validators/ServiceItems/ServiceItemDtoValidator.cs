/*
 * Requires a service item DTO to carry a non-empty reference and name, throwing WmsException with
 * a fixed message for the first one that is null or empty.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Validators.ServiceItems
{
    public static class ServiceItemDtoValidator
    {
        public static void Validate(ServiceItemDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException("Kod nie może być pusty!");
            }

            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException("Nazwa nie może być pusta!");
            }
        }
    }
}
