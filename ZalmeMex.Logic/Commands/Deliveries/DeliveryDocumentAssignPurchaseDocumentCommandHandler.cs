/*
 * Links a delivery document to a purchase document inside one unit of work. Both are loaded by id,
 * and the request is rejected if the purchase document is already linked. An Order-type delivery
 * document tied to the purchase document becomes the delivery document's Order, and whichever
 * order ends up set is pointed at the purchase document. The invoice number and the back reference
 * are then saved. Complete is called only after every update, so an exception thrown earlier skips
 * it.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using DataModel.Deliveries;
    using Common.Enums.Delivery;
    using Common.Exceptions;
    using Helpers.Deliveries;
    using Infrastructure.DataAccess.Hibernate;
    using MediatR;
    using NHibernate.Linq;
    using Repositories.Deliveries;
    using Repositories.Purchase;
    using ZalmeMex.Resources;

    public class DeliveryDocumentAssignPurchaseDocumentCommandHandler : IRequestHandler<DeliveryDocumentAssignPurchaseDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly IMediator _mediator;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public DeliveryDocumentAssignPurchaseDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, DeliveryDocumentHelper deliveryDocumentHelper, IMediator mediator, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _mediator = mediator;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        public async Task<Unit> Handle(DeliveryDocumentAssignPurchaseDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var deliveryDocument = await _deliveryDocumentRepository.GetAsync(request.Id, cancellationToken);
                var purchaseDocument = await _purchaseDocumentRepository.GetAsync(request.PurchaseDocumentId, cancellationToken);
                // This makes the link one-time per purchase document. A second request with the
                // same PurchaseDocumentId throws CannotBeSetMoreThanOnce before any entity is
                // changed.
                if (purchaseDocument.DeliveryDocument != null)
                {
                    throw new WmsException(ErrorMessages.CannotBeSetMoreThanOnce);
                }

                // The query runs on the worker's session and looks for an Order-type delivery
                // document whose PurchaseDocument is this one. FirstOrDefault takes a single match
                // even if several exist, and returns null when none do.
                var order = worker.Session.Query<DeliveryDocument>().FirstOrDefault(x => x.DocumentType == DeliveryDocumentType.Order && x.PurchaseDocument.Id == purchaseDocument.Id);
                if (order != null)
                {
                    deliveryDocument.Order = order;
                }
                // This tests Order after the possible reassignment. An order already set on the
                // delivery document is therefore linked too, even when the query found none.
                if (deliveryDocument.Order != null)
                {
                    deliveryDocument.Order.PurchaseDocument = purchaseDocument;
                    await _deliveryDocumentRepository.UpdateAsync(deliveryDocument.Order, cancellationToken);
                }

                // The purchase document's Number is copied into InvoiceNumber. Both sides of the
                // link are set and updated before Complete.
                deliveryDocument.InvoiceNumber = purchaseDocument.Number;
                await _deliveryDocumentRepository.UpdateAsync(deliveryDocument, cancellationToken);
                purchaseDocument.DeliveryDocument = deliveryDocument;
                await _purchaseDocumentRepository.UpdateAsync(purchaseDocument, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
