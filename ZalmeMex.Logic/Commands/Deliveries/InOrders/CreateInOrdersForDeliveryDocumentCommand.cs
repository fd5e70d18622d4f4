/*
 * Creates in-order records for a delivery document. The document must have status Open and must
 * not have InOrder set; otherwise a WmsException is thrown before anything changes. The document's
 * InOrder flag is then set and saved. One InOrder is saved for each position that has a planned
 * quantity, and all of this happens in one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Deliveries.InOrders
{
    /// <summary>
    /// Id is the id of the delivery document, not of an in-order.
    /// </summary>
    public class CreateInOrdersForDeliveryDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public CreateInOrdersForDeliveryDocumentCommand(long id)
        {
            Id = id;
        }
    }

    internal class CreateInOrdersForDeliveryDocumentCommandHandler : IRequestHandler<CreateInOrdersForDeliveryDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly InOrderRepository _inOrderRepository;

        public CreateInOrdersForDeliveryDocumentCommandHandler(UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository, InOrderRepository inOrderRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _inOrderRepository = inOrderRepository;
        }

        public async Task<Unit> Handle(CreateInOrdersForDeliveryDocumentCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var deliveryDocument =
                    await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // The error text is formatted with the description of the Open status, so the
                // message names the status the document needs.
                if (deliveryDocument.DocumentStatus != DocumentStatus.Open)
                {
                    throw new WmsException(string.Format(
                        ErrorMessages.InvalidDocumentStatusAnOrderNotificationCannotBeMadeForADocumentWithAStatusOtherThan0,
                        DocumentStatus.Open.ToDescription()));
                }

                // Because InOrder is set below, a second call for the same document stops here
                // instead of creating duplicate records.
                if (deliveryDocument.InOrder)
                {
                    throw new WmsException(ErrorMessages.OperationAlreadyPerformedCannotPerformItAgain);
                }

                deliveryDocument.InOrder = true;

                await _deliveryDocumentRepository.UpdateAsync(deliveryDocument, cancellationToken);

                foreach (var position in deliveryDocument.Positions)
                {
                    // Positions without a planned quantity produce no record. For example, three
                    // positions with planned quantities 5, null and 2 give two InOrder records
                    // with quantities 5 and 2. Length is copied from the position's Lenght
                    // property.
                    if (position.PlannedQuantity.HasValue)
                    {
                        var inOrder = new InOrder()
                        {
                            Material = position.Material,
                            Quantity = position.PlannedQuantity.Value,
                            Length = position.Lenght,
                            DeliveryDocument = deliveryDocument
                        };

                        await _inOrderRepository.SaveAsync(inOrder, cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
