/*
 * Sets or clears the fiscal-printed flag of one invoice. The handler loads the invoice by id
 * inside a unit of work, copies Printed into FiscalReceipt and saves it.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Invoices;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class InvoiceSetFiscalPrintedCommandHandler : IRequestHandler<InvoiceSetFiscalPrintedCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;

        public InvoiceSetFiscalPrintedCommandHandler(UnitOfWorkFactory factory, InvoiceRepository invoiceRepository)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
        }

        public async Task<Unit> Handle(InvoiceSetFiscalPrintedCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                    var invoice = await _invoiceRepository.GetAsync(request.Id,cancellationToken);
                    // The flag is overwritten with whatever the request holds, so passing false
                    // clears a flag that was set before.
                    invoice.FiscalReceipt = request.Printed;
                    await _invoiceRepository.UpdateAsync(invoice,cancellationToken);

                    // Complete is reached only if both loading and updating succeed.
                    worker.Complete();
            }
            return Unit.Value;
        }
    }
}
