/*
 * Switches a movement document's availability on mobile devices on or off in one unit of work.
 * When it is switched on, the date of first availability is stamped with local time if none is
 * stored yet. Switching it off clears only the flag, not the date. For example, enabling on one
 * day, disabling, and enabling again later keeps the first date.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class MovementDocumentMobileAvailableCommand : UserRequest<Unit>
    {
        public MovementDocumentMobileAvailableCommand(long documentId, bool available)
        {
            DocumentId = documentId;
            Available = available;
        }

        public long DocumentId { get; set; }
        public bool Available { get; set; }
    }

    public class MovementDocumentMobileAvailableCommandHandler : IRequestHandler<MovementDocumentMobileAvailableCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        public MovementDocumentMobileAvailableCommandHandler(UnitOfWorkFactory factory, MovementDocumentRepository movementDocumentRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
        }

        public async Task<Unit> Handle(MovementDocumentMobileAvailableCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document is fetched by id and changed in place.
                var doc = await _movementDocumentRepository.GetAsync(request.DocumentId, cancellationToken);
                doc.AvailableOnMobileDevices = request.Available;

                if (request.Available)
                {
                    // The date is set only once, so it records the first time the document became
                    // available and later toggles leave it as it is.
                    if (!doc.AvailableOnMobileDevicesDate.HasValue)
                    {
                        doc.AvailableOnMobileDevicesDate = DateTime.Now;
                    }
                }

                // Both the flag and any new date are saved in one update.
                await _movementDocumentRepository.UpdateAsync(doc, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
