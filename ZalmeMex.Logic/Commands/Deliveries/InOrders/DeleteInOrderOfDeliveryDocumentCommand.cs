/*
 * Removes the in-orders of a delivery document. The handler loads the document in a unit of work,
 * hands it to DeliveryDocumentHelper.RemoveInOrders, and completes the unit of work once that call
 * returns. What is removed, and how, is up to the helper.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Commands.Deliveries.InOrders
{
    /// <summary>
    /// Id is the delivery document id, so a single call covers all in-orders of that document.
    /// </summary>
    public class DeleteInOrderOfDeliveryDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteInOrderOfDeliveryDocumentCommand(long id)
        {
            Id = id;
        }
    }

    internal class DeleteInOrderOfDeliveryDocumentCommandHandler : IRequestHandler<DeleteInOrderOfDeliveryDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        
        public DeleteInOrderOfDeliveryDocumentCommandHandler(UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentHelper deliveryDocumentHelper)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
        }

        public async Task<Unit> Handle(DeleteInOrderOfDeliveryDocumentCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var deliveryDocument = await _deliveryDocumentRepository.GetAsync(request.Id, cancellationToken);

                // The helper call is awaited before worker.Complete(), so Complete is never
                // reached when it throws. The cancellation token is not passed to the helper.
                await _deliveryDocumentHelper.RemoveInOrders(deliveryDocument);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
