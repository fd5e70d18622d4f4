/*
 * Request carrying the id of the invoice that its handler deletes, together with its dependents.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class DeleteInvoiceCommand : UserRequest<Unit>
    {
        public DeleteInvoiceCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
