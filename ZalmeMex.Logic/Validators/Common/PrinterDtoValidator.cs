/*
 * Rejects a printer DTO with a null or empty name or address by throwing WmsException. The name is
 * checked first, so a DTO missing both reports the name.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.Validators.Common
{
    public static class PrinterDtoValidator
    {
        public static void Validate(PrinterDto dto)
        {
            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.PrinterCannotHaveEmptyName);
            }

            if (string.IsNullOrEmpty(dto.Address))
            {
                throw new WmsException(ErrorMessages.PrinterCannotHaveEmptyAddress);
            }
        }
    }
}
