/*
 * Creates the outgoing documents for a production document position and returns the ids of the
 * movement documents derived from them. The handler sends the outcome command for the position,
 * then a shipping movement command for the resulting document id. It marks each returned movement
 * id as available on mobile. All of this runs inside one unit of work and one event store scope.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.License;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Movements;
using ZalmeMex.Logic.Commands.Outcomes;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class GetProductionDocumentPositionMovementsIdsCommand : UserRequest<IList<long>>
    {
        public long Id { get; set; }

        public GetProductionDocumentPositionMovementsIdsCommand(long id)
        {
            Id = id;
        }
    }

    public class GetProductionDocumentPositionMovementsIdsCommandHandler : IRequestHandler<
        GetProductionDocumentPositionMovementsIdsCommand, IList<long>>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public GetProductionDocumentPositionMovementsIdsCommandHandler(UnitOfWorkFactory factory,
            IEventStore eventStore, IMediator mediator)
        {
            _factory = factory;
            _eventStore = eventStore;
            _mediator = mediator;
        }

        public async Task<IList<long>> Handle(GetProductionDocumentPositionMovementsIdsCommand request,
            CancellationToken cancellationToken)
        {
            // Declared outside both using blocks so the ids survive until the return.
            ICollection<long> documentIdList;

            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var documentId = await _mediator.Send(
                        new CreateProductionDocumentPositionOutcomeCommand(request.Id), cancellationToken);


                    documentIdList = await _mediator.Send(new CreateShippingDocumentMovementCommand(documentId),
                        cancellationToken);

                    foreach (var resultId in documentIdList)
                        await _mediator.Send(new MovementDocumentMobileAvailableCommand(resultId, true),
                            cancellationToken);

                    // The unit of work is completed and disposed before the scope's events are
                    // submitted; a failure in any send skips both steps.
                    worker.Complete();
                }

                await scope.Submit(cancellationToken);
            }

            // Copies the collection into a List to satisfy the IList result.
            return documentIdList.ToList();
        }
    }
}
