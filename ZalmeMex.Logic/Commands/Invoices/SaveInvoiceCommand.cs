/*
 * Request to save an invoice from its DTO, carrying a separate id; it is answered with a long
 * value.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class SaveInvoiceCommand : UserRequest<long>
    {
        public InvoiceDto InvoiceDto { get; set; }
        public long Id { get; set; }
        
        public SaveInvoiceCommand(InvoiceDto invoiceDto, long id)
        {
            InvoiceDto = invoiceDto;
            Id = id;
        }
    }
}
