/*
 * Deletes a purchase document and everything hanging off it, all inside one unit of work. It
 * rejects the request if a correction document is pinned to this one, and clears the corrected
 * flag on any document this one corrects. It then records delete events for the document and each
 * position, and deletes the positions and tax rates. Delivery documents are detached rather than
 * deleted. Only after those steps is the document itself removed by id and the worker completed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class DeletePurchaseDocumentCommandHandler : IRequestHandler<DeletePurchaseDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;
        private readonly PurchaseDocumentPositionRepository _purchaseDocumentPositionRepository;

        public DeletePurchaseDocumentCommandHandler(UnitOfWorkFactory factory, EventRecorderOld eventRecorderOld, PurchaseDocumentRepository purchaseDocumentRepository, PurchaseDocumentPositionRepository purchaseDocumentPositionRepository)
        {
            _factory = factory;
            _eventRecorderOld = eventRecorderOld;
            _purchaseDocumentRepository = purchaseDocumentRepository;
            _purchaseDocumentPositionRepository = purchaseDocumentPositionRepository;
        }

        public async Task<Unit> Handle(DeletePurchaseDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var purchase = await _purchaseDocumentRepository.GetAsync(request.Id, cancellationToken);
                // Runs before any change, so a document with a pinned correction is left
                // untouched.
                if (await _purchaseDocumentRepository.FindCorrectionDocument(request.Id) != null)
                {
                    throw new WmsException(ErrorMessages.ACorrectionDocumentIsPinnedToThisDocumentItShouldBeRemovedFirst);
                }

                // A correction document points back at the one it corrects; removing it makes that
                // earlier document uncorrected again.
                if (purchase.CorrectionTo != null)
                {
                    purchase.CorrectionTo.IsCorrected = false;
                    await worker.Session.UpdateAsync(purchase.CorrectionTo, cancellationToken);
                }

                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Delete, EventType.PurchaseDocument, purchase.Number, null, null, null, null, null, purchase.Supplier);
                foreach (var position in purchase.Positions)
                {
                    // The event text joins number and position name, e.g. number 17 and position
                    // Bolt give "17 - Bolt".
                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Delete, EventType.PurchaseDocumentPosition,
                        $"{purchase.Number} - {position.Name}", position.Quantity, null, position.NetUnitPrice, null, null, purchase.Supplier);
                    await _purchaseDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                }

                foreach (var rate in purchase.TaxRates)
                {
                    await worker.Session.DeleteAsync(rate, cancellationToken);
                }

                // The query is deferred and runs when the foreach below enumerates it.
                var docs = worker.Session.Query<DataModel.Deliveries.DeliveryDocument>()
                    .Where(x => x.PurchaseDocument.Id == request.Id);

                foreach (var deliveryDocument in docs)
                {
                    // Clearing the reference keeps each delivery document but stops it pointing at
                    // the document deleted below.
                    deliveryDocument.PurchaseDocument = null;
                    await worker.Session.UpdateAsync(deliveryDocument, cancellationToken);
                }

                await _purchaseDocumentRepository.DeleteAsync(request.Id, cancellationToken);
                // Reached only if no earlier step threw.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
