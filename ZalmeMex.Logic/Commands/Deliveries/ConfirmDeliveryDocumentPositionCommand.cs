/*
 * Defines a user request that confirms one delivery document position by id, and its handler. The
 * handler loads the position in a fresh unit of work, sets its status to confirmed, saves it and
 * completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class ConfirmDeliveryDocumentPositionCommand : UserRequest<Unit>
    {
        public long PositionId { get; }

        public ConfirmDeliveryDocumentPositionCommand(long positionId)
        {
            PositionId = positionId;
        }
    }

    public class ConfirmDeliveryDocumentPositionCommandHandler : IRequestHandler<ConfirmDeliveryDocumentPositionCommand>
    {
        private readonly Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;

        public ConfirmDeliveryDocumentPositionCommandHandler(Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Only the status changes; quantities and the parent document are left as they are, unlike
        /// closing a whole document.
        /// </summary>
        public async Task<Unit> Handle(ConfirmDeliveryDocumentPositionCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {

                var position = worker.Session.Get<DataModel.Deliveries.DeliveryDocumentPosition>(request.PositionId);
                position.Status = Common.Enums.Delivery.DeliveryDocumentPositionStatus.Confirmed;
                await worker.Session.UpdateAsync(position, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
