/*
 * Request holding an invoice id and the flag that its handler writes to the invoice's
 * FiscalReceipt field; only the constructor sets Printed.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class InvoiceSetFiscalPrintedCommand : UserRequest<Unit>
    {
        public InvoiceSetFiscalPrintedCommand(long id, bool printed)
        {
            Id = id;
            Printed = printed;
        }

        public long Id { get; set; }
        public bool Printed { get; }
    }
}
