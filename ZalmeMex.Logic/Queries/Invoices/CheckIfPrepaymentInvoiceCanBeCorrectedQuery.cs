/*
 * Answers whether a prepayment invoice may still be corrected. Inside a unit of work it sends
 * PreviousPrepaymentsQuery for the same id through the mediator, and returns true only when none
 * of the returned invoices has type CorrectionFinalBill.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class CheckIfPrepaymentInvoiceCanBeCorrectedQuery : UserRequest<bool>
    {
        public CheckIfPrepaymentInvoiceCanBeCorrectedQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class CheckIfPrepaymentInvoiceCanBeCorrectedQueryHandler
        : IRequestHandler<CheckIfPrepaymentInvoiceCanBeCorrectedQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        
        public CheckIfPrepaymentInvoiceCanBeCorrectedQueryHandler(
            UnitOfWorkFactory factory,
            IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<bool> Handle(CheckIfPrepaymentInvoiceCanBeCorrectedQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is disposed only after the nested mediator call has completed.
            using (_factory.Create())
            {
                var invoices = await _mediator.Send(new PreviousPrepaymentsQuery(request.Id), cancellationToken);

                // All returns true on an empty result, so an id with no previous prepayments
                // counts as correctable.
                return invoices.All(x => x.InvoiceType != InvoiceType.CorrectionFinalBill);
            }
        }
    }
}
