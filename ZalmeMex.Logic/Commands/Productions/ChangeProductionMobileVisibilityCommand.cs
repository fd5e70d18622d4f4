/*
 * Shows or hides one production document on mobile devices and records the change as an event.
 * Within one event-store scope, the handler loads the document in a unit of work, sets the
 * visibility flag, and stamps the date it first became visible. It then saves the document and
 * completes the unit of work, and only after that appends and submits the event.
 */
using System;
using MediatR;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.Events.Production;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class ChangeProductionMobileVisibilityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public bool Visible { get; set; }

        public ChangeProductionMobileVisibilityCommand(long id, bool visible)
        {
            Id = id;
            Visible = visible;
        }
    }

    internal class ChangeProductionMobileVisibilityCommandHandler : IRequestHandler<ChangeProductionMobileVisibilityCommand, Unit>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        public ChangeProductionMobileVisibilityCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory, ProductionDocumentRepository productionDocumentRepository)
        {
            _eventStore = eventStore;
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
        }

        public async Task<Unit> Handle(ChangeProductionMobileVisibilityCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

                    document.AvailableOnMobileDevices = request.Visible;

                    if (request.Visible)
                    {

                        // The date is set only the first time the document is made visible; later
                        // shows keep the original date, and hiding leaves it in place.
                        if (!document.AvailableOnMobileDevicesDate.HasValue)
                        {
                            document.AvailableOnMobileDevicesDate = DateTime.Now;
                        }

                    }

                    await _productionDocumentRepository.UpdateAsync(document, cancellationToken);

                    worker.Complete();
                }

                // create event
                scope.AppendEvents(Guid.NewGuid(), new ProductionDocumentMobileVisibilityChangedEvent(request.User.Id, request.Id, request.Visible));

                // Reached only after the unit of work completed without throwing. The event is
                // appended even when the flag already had the requested value, and submission uses
                // CancellationToken.None rather than the caller's token.
                await scope.Submit(CancellationToken.None);
            }

            return Unit.Value;
        }
    }
}
