/*
 * Closes a delivery document inside one unit of work and records the status change as an event.
 * The handler loads the user's settings and the document. It can refuse to close when any
 * position's quantity differs from its planned quantity. Otherwise it marks every position
 * confirmed and books package positions into a logistic unit at the package place for the
 * document's owner. The status-change event is appended to an event-store scope before the status
 * is overwritten. That scope is submitted only after the unit of work block has been left, so an
 * exception inside it means no event is submitted.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    class CloseDeliveryDocumentCommandHandler : IRequestHandler<CloseDeliveryDocumentCommand>

    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly IEventStore _eventStore;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public CloseDeliveryDocumentCommandHandler(
            UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository,
            SequenceHelper sequenceHelper,
            DeliveryDocumentHelper deliveryDocumentHelper,
            IEventStore eventStore, UserHelper userHelper, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _sequenceHelper = sequenceHelper;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _eventStore = eventStore;
            _userHelper = userHelper;
            _logisticUnitRepository = logisticUnitRepository;
        }


        public async Task<Unit> Handle(CloseDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using var scope = _eventStore.CreateScope();
            using (var worker = _factory.Create(false))
            {
                var settings = await _userHelper.GetSettingsAsync(request.User.Id);
                var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // The check runs before package quantities are overwritten below, so it compares
                // the quantities as entered: with the setting on, a position with planned 10 and
                // quantity 7 stops the close.
                if (settings.DeliveryBlockClosingDocumentWithInconsistentQuantities)
                {
                    if (document.Positions.Any(x => x.Quantity != x.PlannedQuantity))
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.YouCannotCloseADocumentWithDiscrepanciesInQuantities);
                    }
                }


                // Every position, packages included, is confirmed whatever its quantity.
                foreach (var position in document.Positions)
                {
                    position.Status = DeliveryDocumentPositionStatus.Confirmed;
                    await worker.Session.UpdateAsync(position, cancellationToken);
                }

                // Package positions are settled to their planned amount rather than the counted
                // one: for planned 5 and quantity 3, the position is saved with 5 and 5 is added
                // to stock.
                foreach (var packagePosition in document.Positions.Where(x => x.Material.Type == MaterialType.Package))
                {
                    packagePosition.Quantity = packagePosition.PlannedQuantity;
                    await worker.Session.UpdateAsync(packagePosition, cancellationToken);

                    // The first place flagged as a package container is used; if there is none,
                    // the whole close fails.
                    var packagePlace = worker.Session.Query<Place>().FirstOrDefault(x => x.Properties.IsPackageContainer);
                    if (packagePlace is null)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThereIsNoStorageSpaceForThePackaging);
                    }

                    // Package stock is kept per place, material and owner, so an existing unit for
                    // that combination is topped up instead of a new one being created.
                    var logisticUnit = worker.Session.Query<LogisticUnit>().FirstOrDefault(x =>
                        x.Place == packagePlace && x.Material == packagePosition.Material &&
                        x.Owner == document.Owner);

                    if (logisticUnit is null)
                    {
                        // A new unit needs its own lot, saved first so the unit can reference it,
                        // and a reference taken from the logistic-unit sequence; it starts at zero
                        // and receives the quantity below like an existing unit.
                        var lot = new Lot
                        {
                            Description = ZalmeMex.Resources.Captions.Packaging,
                            Time = DateTime.Now
                        };

                        await worker.Session.SaveAsync(lot, cancellationToken);

                        logisticUnit = new LogisticUnit
                        {
                            Blocked = false,
                            Quantity = 0,
                            CreateDate = DateTime.Now,
                            Reference = await _sequenceHelper.GetValueAndUpdate(DocumentType.LogisticUnit),
                            ExpirationTimePeriod = null,
                            Lot = lot,
                            Material = packagePosition.Material,
                            Owner = document.Owner,
                            Place = packagePlace,
                            Removed = false
                        };
                        await _logisticUnitRepository.SaveAsync(logisticUnit, cancellationToken);
                    }
                    logisticUnit.Quantity += packagePosition.Quantity;
                }

                // The event is built before the assignment below so it carries the document's
                // previous status as the old value.
                scope.AppendEvents(Guid.NewGuid(), new DeliveryDocumentStatusChangedEvent(request.User.Id, document.Id, document.DocumentStatus, DocumentStatus.Close));

                document.DocumentStatus = DocumentStatus.Close;
                document.ClosureDate = DateTime.Now;

                await worker.Session.UpdateAsync(document, cancellationToken);
                await _deliveryDocumentHelper.UpdateDocumentSum(document);
                // Complete is reached only when every earlier step succeeded; an exception skips
                // it and the unit of work is disposed without it.
                worker.Complete();
            }
            await scope.Submit(cancellationToken);
            return Unit.Value;
        }
    }
}
