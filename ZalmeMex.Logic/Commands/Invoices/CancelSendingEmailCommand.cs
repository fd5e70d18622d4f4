/*
 * Request carrying the id of an invoice whose scheduled email sending its handler cancels.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class CancelSendingEmailCommand : UserRequest<Unit>
    {
        public CancelSendingEmailCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
