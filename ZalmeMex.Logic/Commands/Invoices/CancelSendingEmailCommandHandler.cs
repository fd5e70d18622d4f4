/*
 * Cancels the scheduled email for one invoice inside a unit of work. The handler loads the invoice
 * and refuses to go on if no Hangfire job id is stored. Otherwise it deletes that background job,
 * clears the stored id and saves the invoice.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Invoices;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class CancelSendingEmailCommandHandler : IRequestHandler<CancelSendingEmailCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;

        public CancelSendingEmailCommandHandler(UnitOfWorkFactory factory,
            InvoiceRepository invoiceRepository)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
        }

        public async Task<Unit> Handle(CancelSendingEmailCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var invoice = await _invoiceRepository.FindByIdAsync(request.Id);
                // A null or empty job id means nothing is scheduled, so the user gets an error
                // naming the invoice number instead of a silent no-op.
                if (String.IsNullOrEmpty(invoice.EmailSendHangfireId))
                {
                    throw new WmsException(String.Format(ZalmeMex.Resources.ErrorMessages.No_email_is_scheduled_to_be_sent_for_the_invoice0, invoice.Number));
                }
                Hangfire.BackgroundJob.Delete(invoice.EmailSendHangfireId);
                // Clearing the id means a repeated cancel hits the error above, and invoice
                // deletion skips the job.
                invoice.EmailSendHangfireId = null;
                await _invoiceRepository.UpdateAsync(invoice, cancellationToken);
                // Reached only when every step above succeeded; the guard's exception leaves the
                // unit of work without Complete.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
