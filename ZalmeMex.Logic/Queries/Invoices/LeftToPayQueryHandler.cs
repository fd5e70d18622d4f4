/*
 * Computes how much of a prepayment invoice chain is still unpaid. It returns the remaining amount
 * first and the total value second. It gets the chain's invoice DTOs from the mediator via
 * PreviousPrepaymentsQuery and sums their gross tax-rate values in currency, split by the
 * BasicForPrepayment flag.
 */
using MediatR;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System;
using System.Linq;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    /// <summary>
    ///     Query handler for calculating the amount left to pay and the total value of an invoice.
    /// </summary>
    public class LeftToPayQueryHandler : IRequestHandler<LeftToPayQuery, Tuple<decimal,decimal>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly IMediator _mediator;

        public LeftToPayQueryHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<Tuple<decimal,decimal>> Handle(
            LeftToPayQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                decimal previousPrepayments = 0;
                decimal totaValue = 0;
                var previousPrepaymentsList = await _mediator.Send(new PreviousPrepaymentsQuery(request.Id), cancellationToken);

                foreach (var previousPrepayment in previousPrepaymentsList)
                {
                    // Rows flagged BasicForPrepayment make up the total, and every other row
                    // counts as already prepaid.
                    totaValue += previousPrepayment.TaxRates.Where(x => x.BasicForPrepayment).Sum(x => x.GrossValueInCurrency);
                    previousPrepayments += previousPrepayment.TaxRates.Where(x => !x.BasicForPrepayment).Sum(x => x.GrossValueInCurrency);

                }
                
                // Example: basic rows summing to 1000 and other rows to 300 give (700, 1000); an
                // empty chain gives (0, 0).
                return new Tuple<decimal, decimal>((totaValue - previousPrepayments), totaValue);
            }
        }
    }
}
