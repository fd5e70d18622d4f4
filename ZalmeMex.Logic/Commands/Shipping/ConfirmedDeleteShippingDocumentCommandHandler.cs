/*
 * Deletes a shipping document with everything tied to it inside one unit of work, and can first
 * put its shipped items back into stock. Handle loads the document, can call ReverseStock, records
 * the delete event and removes reservations. It then deletes position items, positions, connected
 * services, user finishes and packages, clears links held by other positions, shipping documents
 * and production documents, and deletes the document last. If the document has an order, an order
 * status update is sent through the mediator. worker.Complete runs only after every step has
 * succeeded.
 */
namespace ZalmeMex.Logic.Commands.Shipping
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;
    using ZalmeMex.Common.Enums.Document;
    using ZalmeMex.Common.Exceptions;
    using ZalmeMex.DataModel.ContainerManagement;
    using ZalmeMex.DataModel.Shipment;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.Commands.Shipping.Orders;
    using ZalmeMex.Logic.Helpers.Documents;
    using ZalmeMex.Logic.Helpers.Events;
    using ZalmeMex.Logic.Helpers.Reservations;
    using ZalmeMex.Logic.Repositories.ContainerManagement;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.Logic.Repositories.Topology;

    /// <summary>
    /// Returns Unit, so a caller learns of failure only through an exception.
    /// </summary>
    internal class ConfirmedDeleteShippingDocumentCommandHandler : IRequestHandler<ConfirmedDeleteShippingDocumentCommand>
    {
        private readonly SiteRepository _siteRepository;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LotRepository _lotRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly ReservationHelper _reservationHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;
        private readonly IMediator _mediator;

        public ConfirmedDeleteShippingDocumentCommandHandler(SiteRepository siteRepository, ShippingPositionItemRepository shippingPositionItemRepository, SequenceHelper sequenceHelper, LotRepository lotRepository, LogisticUnitRepository logisticUnitRepository, UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, EventRecorderOld eventRecorderOld, ReservationHelper reservationHelper, ShippingDocumentPositionRepository shippingDocumentPositionRepository, ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository, IMediator mediator)
        {
            _siteRepository = siteRepository;
            _shippingPositionItemRepository = shippingPositionItemRepository;
            _sequenceHelper = sequenceHelper;
            _lotRepository = lotRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _eventRecorderOld = eventRecorderOld;
            _reservationHelper = reservationHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(ConfirmedDeleteShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            // The using declaration disposes the unit of work at method exit; if any await below
            // throws, Complete is never reached.
            using var worker = _factory.Create();
            // The positions, connected services and order read below all come from this loaded
            // instance.
            var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

            // Stock is reversed before any deletion, because ReverseStock reads positions and
            // their items that are deleted further down.
            if (request.ReverseStock)
            {
                await ReverseStock(document);
            }

            // The delete event is recorded while the document and its positions still exist.
            await _eventRecorderOld.RegisterShippingDocumentDelete(document);

            await _reservationHelper.RemoveReservations(document, cancellationToken);

            // Deletes positions and items
            foreach (var position in document.Positions)
            {
                // A position's items are deleted before the position itself.
                foreach (var item in worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingDocumentPosition == position))
                {
                    await worker.Session.DeleteAsync(item, cancellationToken);
                }

                // Other positions that point to this one through OrderPosition keep existing; only
                // that link is cleared and saved, so none is left pointing at a deleted position.
                foreach (var relatedPosition in worker.Session.Query<ShippingDocumentPosition>().Where(x => x.OrderPosition == position))
                {
                    relatedPosition.OrderPosition = null;
                    await _shippingDocumentPositionRepository.UpdateAsync(relatedPosition, cancellationToken);
                }

                // The per-position event is recorded before the position is deleted.
                await _eventRecorderOld.RegisterShippingDocumentPositionDelete(document, position);
                await _shippingDocumentPositionRepository.DeleteAsync(position, cancellationToken);
            }

            // Deletes connected services
            foreach (var connectedService in document.ConnectedServices)
            {
                await _shippingDocumentConnectedServiceRepository.DeleteAsync(connectedService, cancellationToken);
            }

            // Removes the references of shippings to this document
            foreach (var shippingDocument in worker.Session.Query<ShippingDocument>().Where(d => d.Order == document))
            {
                // Documents that name this one as their Order keep existing and only lose the
                // link.
                shippingDocument.Order = null;
                await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
            }

            // This runs before the document is deleted at the end, so the order's status is
            // recomputed while the document is still stored.
            if (document.Order != null)
            {
                await _mediator.Send(new UpdateShippingOrderStatusCommand(document.Order.Id), cancellationToken);
            }

            // Deletes user finish
            foreach (var f in worker.Session.Query<ShippingDocumentUserFinish>().Where(x => x.ShippingDocument == document))
            {
                await worker.Session.DeleteAsync(f, cancellationToken);
            }

            // Removes packages
            foreach (var shippingPackage in worker.Session.Query<ShippingPackage>().Where(x => x.ShippingDocument == document))
            {
                // Rows that mark a package as a user's active one are deleted before the package
                // they reference.
                foreach (var userActiveShippingPackage in worker.Session.Query<UserActiveShippingPackage>().Where(x => x.ShippingPackage == shippingPackage))
                {
                    await worker.Session.DeleteAsync(userActiveShippingPackage, cancellationToken);
                }

                await worker.Session.DeleteAsync(shippingPackage, cancellationToken);
            }

            // Removes from production order
            foreach (var productionDocument in worker.Session.Query<ZalmeMex.DataModel.Production.ProductionDocument>().Where(x => x.ShippingDocument == document))
            {
                // Production documents keep existing and only lose their link to this shipping
                // document.
                productionDocument.ShippingDocument = null;
                await worker.Session.UpdateAsync(productionDocument, cancellationToken);
            }

            // Deleted last, once every dependent row has been removed or unlinked.
            await _shippingDocumentRepository.DeleteAsync(document, cancellationToken);

            worker.Complete();
            return Unit.Value;
        }

        /// <summary>
        /// For each position with a positive quantity, turns every shipping position item into a
        /// new lot and a new logistic unit at the site's single place. It throws WmsException
        /// before saving anything when there is no site or the site has no OnlyPlace.
        /// </summary>
        private async Task ReverseStock(ShippingDocument document)
        {
            var site = await _siteRepository.FindFirstWithAddressAsync();

            // The null-conditional access makes a missing site throw the same exception as a site
            // without OnlyPlace.
            if (site?.OnlyPlace == null)
            {
                throw new WmsException("Automatyczne cofanie stanów magazynowych jest możliwe tylko w trybie bez planu magazynu.");
            }

            // Requiring Quantity > 0 also keeps the NetUnitPrice division below from dividing by
            // zero.
            foreach (var shippingDocumentPosition in document.Positions.Where(x => x.Quantity > 0))
            {
                var shippingPositionItems = await _shippingPositionItemRepository.FindItemsOfPositionAsync(shippingDocumentPosition);

                foreach (var shippingPositionItem in shippingPositionItems)
                {
                    // NetUnitPrice spreads the position value over its quantity: a value of 120
                    // over a quantity of 4 gives 30. The unit's Quantity is the item's quantity,
                    // not the position's, and each unit gets its own reference from the sequence
                    // helper.
                    var logisticUnit = new LogisticUnit
                    {
                        Reference = await _sequenceHelper.GetValueAndUpdate(DocumentType.LogisticUnit, 0), NetUnitPrice = shippingDocumentPosition.ShippedUnitsValue / shippingDocumentPosition.Quantity, Place = site.OnlyPlace, Material = shippingDocumentPosition.Material, Quantity = shippingPositionItem.Quantity
                    };

                    // The lot's fields are copied from the item, and Time falls back to the
                    // current local time when LotTime is null.
                    var lot = new Lot
                    {
                        Supplier = shippingPositionItem.LotSupplier, Description = shippingPositionItem.LotDescription, ExpirationTime = shippingPositionItem.LotExpirationTime, ProductionTime = shippingPositionItem.LotProductionTime, Number = shippingPositionItem.LotNumber, Time = shippingPositionItem.LotTime ?? System.DateTime.Now
                    };

                    // The lot is saved and assigned before the logistic unit is saved, so the unit
                    // refers to a stored lot.
                    await _lotRepository.SaveAsync(lot);
                    logisticUnit.Lot = lot;

                    await _logisticUnitRepository.SaveAsync(logisticUnit);
                }
            }
        }
    }
}
