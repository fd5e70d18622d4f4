/*
 * Checks an invoice DTO for a number and a recipient, can require at least one position, then
 * validates each position through InvoicePositionValidator. It throws WmsException on the first
 * failure.
 */
using System.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Validators.Invoice
{
    public static class InvoiceValidator
    {
        public static void Validate(InvoiceDto invoiceDto, bool checkPositions = true)
        {
            if (invoiceDto.Number == null)
            {
                throw new WmsException("Faktura musi mieć numer");
            }
            if (invoiceDto.Recipient == null)
            {
                throw new WmsException("Faktura musi mieć odbiorcę");
            }
            if (checkPositions)
            {
                if (invoiceDto.Positions == null || !invoiceDto.Positions.Any())
                {
                    throw new WmsException("Faktura musi mieć co najmniej jedną pozycję");
                }
            }

            // Positions are still checked when checkPositions is false; the flag only drops the
            // non-empty requirement, so a null or empty list then passes.
            if (invoiceDto.Positions != null)
            {
                foreach (var position in invoiceDto.Positions)
                {
                    InvoicePositionValidator.Validate(position);
                }
            }
        }
    }
}
