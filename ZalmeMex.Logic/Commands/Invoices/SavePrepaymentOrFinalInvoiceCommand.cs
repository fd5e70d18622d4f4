/*
 * Command object that carries an invoice DTO and a long id, both set by the constructor and left
 * publicly settable.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class SavePrepaymentOrFinalInvoiceCommand
		: UserRequest<long>
	{
        public InvoiceDto InvoiceDto { get; set; }
        public long Id { get; set; }

        /// <summary>
        /// Stores both arguments unchanged, so a null invoiceDto stays null.
        /// </summary>
        public SavePrepaymentOrFinalInvoiceCommand(InvoiceDto invoiceDto, long id)
        {
            InvoiceDto = invoiceDto;
            Id = id;
        }
    }
}
