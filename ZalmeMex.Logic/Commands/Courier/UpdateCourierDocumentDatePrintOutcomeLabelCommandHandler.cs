/*
 * Records each print of a courier document's outcome label as a local-time timestamp in the
 * yyyy-MM-dd HH:mm format. The first print sets DatePrintOutcomeLabel; every later print appends a
 * space and a new timestamp, so the field grows into a space-separated history of all prints. The
 * document is read, changed and updated inside one unit of work that is completed after the
 * update.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Courier
{
    internal class UpdateCourierDocumentDatePrintOutcomeLabelCommandHandler : IRequestHandler<UpdateCourierDocumentDatePrintOutcomeLabelCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public UpdateCourierDocumentDatePrintOutcomeLabelCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateCourierDocumentDatePrintOutcomeLabelCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var courier = await worker.Session.GetAsync<CourierDocument>(request.Id, cancellationToken);
                if(string.IsNullOrEmpty(courier.DatePrintOutcomeLabel))
                {
                    courier.DatePrintOutcomeLabel = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }
                else
                {
                    courier.DatePrintOutcomeLabel = courier.DatePrintOutcomeLabel + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }
                await worker.Session.UpdateAsync(courier, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
