/*
 * Deletes a delivery document that is still new, together with its positions and the links that
 * other records hold to it. The handler checks the status, lets DeliveryDocumentHelper remove the
 * document from orders, and deletes each position. It then asks the mediator to recompute the
 * status of the linked delivery order and clears the purchase document and shipping document
 * references. Only after that does it delete the document and complete the unit of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Purchase;
using NHibernateLinq = NHibernate.Linq.LinqExtensionMethods;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    /// <summary>
    /// Carries the id of the delivery document to delete; the request yields no value.
    /// </summary>
    public class DeleteDeliveryDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteDeliveryDocumentCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteDeliveryDocumentCommandHandler : IRequestHandler<DeleteDeliveryDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly IMediator _mediator;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public DeleteDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, DeliveryDocumentHelper deliveryDocumentHelper, IMediator mediator, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _mediator = mediator;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        /// <summary>
        /// All steps share one unit of work, which is completed only after the document itself is
        /// deleted; any exception thrown before that skips Complete.
        /// </summary>
        public async Task<Unit> Handle(DeleteDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _deliveryDocumentRepository.GetAsync(request.Id, cancellationToken);

                // Only new documents can be deleted. Any other status throws, with the status
                // description in the message.
                if (document.DocumentStatus != DocumentStatus.New)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.CannotDeleteDocumentWithStatus0, document.DocumentStatus.ToDescription());

                await _deliveryDocumentHelper.RemoveInOrders(document);
                

                // Positions are deleted one by one before the document itself.
                foreach (var position in document.Positions)
                {
                    await _deliveryDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                }

                // The order status is recomputed after the positions are gone, through a separate
                // command sent via the mediator.
                if (document.Order != null)
                    await _mediator.Send(new UpdateDeliveryOrderStatusCommand(document.Order.Id), cancellationToken);

                PurchaseDocument purchaseDocument = await _purchaseDocumentRepository.FindByDeliveryDocument(request.Id);

                // A purchase document linked to this delivery has its link set to null and is
                // saved before the delivery document is deleted.
                if (purchaseDocument != null)
                {
                    purchaseDocument.DeliveryDocument = null;
                    await _purchaseDocumentRepository.UpdateAsync(purchaseDocument, cancellationToken);
                }

                // A shipping document whose last delivery order has this document's id has that
                // reference cleared. Because FirstOrDefault is used, only the first such shipping
                // document is handled.
                var shippingDocument = await NHibernateLinq.FirstOrDefaultAsync(worker.Session.Query<ShippingDocument>(), x => x.LastDeliveryOrder.Id == request.Id, cancellationToken);

                if (shippingDocument != null)
                {
                    shippingDocument.LastDeliveryOrder = null;
                    await worker.Session.UpdateAsync(shippingDocument, cancellationToken);
                }

                await _deliveryDocumentRepository.DeleteAsync(document, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
