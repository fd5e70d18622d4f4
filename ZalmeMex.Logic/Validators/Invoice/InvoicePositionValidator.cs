/*
 * Rejects an invoice position lacking a tax rate or a unit by throwing WmsException, checking the
 * tax rate first. InvoiceValidator calls it for each position it finds.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Validators.Invoice
{
    public class InvoicePositionValidator
    {
        public static void Validate(InvoicePositionDto invoicePosition)
        {
            if (invoicePosition.TaxRate == null)
            {
                throw new WmsException("Pozycja faktury musi mieć wybraną wartość podatku");
            }

            if (invoicePosition.Unit == null)
            {
                throw new WmsException("Pozycja faktury musi mieć wybraną jednostkę miary");
            }
        }
    }
}
