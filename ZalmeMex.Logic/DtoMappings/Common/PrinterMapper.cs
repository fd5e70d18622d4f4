/*
 * Copies a printer between entity and DTO. MapToDomain writes only Address and Name, so the
 * entity's Id never changes.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class PrinterMapper
    {
        public static PrinterDto MapToDto(this Printer printer)
        {
            return new PrinterDto
            {
                Address = printer.Address,
                Id = printer.Id,
                Name = printer.Name
            };
        }

        public static void MapToDomain(this PrinterDto printerDto, Printer printer)
        {
            printer.Address = printerDto.Address;
            printer.Name = printerDto.Name;
        }
    }
}
