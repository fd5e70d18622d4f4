/*
 * Handles a newly created shipping position item. ApplyEvent opens an event-store scope and,
 * inside it, a unit of work, then loads the item and adds the acting user's login to the
 * position's WorkingUsers. It moves a NotProcessed position to Processing and queues a matching
 * status event, then copies the item's lot to the linked production and delivery positions.
 * Finally it saves the position and records a performed entry. The scope is submitted only after
 * the unit of work block has ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingPositionItemCreatedEvent: IWmsEvent
    {
        public ShippingPositionItemCreatedEvent(long userId, long positionItemId)
        {
            UserId = userId;
            PositionItemId = positionItemId;
        }

        public long UserId { get; set; }
        public long PositionItemId { get; set; }
    }

    /// <summary>
    /// This class does not derive from Projection. ShippingProjection registers its ApplyEvent as
    /// the handler for ShippingPositionItemCreatedEvent.
    /// </summary>
    public class ShippingPositionItemCreatedProjection : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly UserHelper _userHelper;
        private readonly IEventStore _eventStore;
        private readonly EventRecorder _eventRecorder;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;
        private readonly LotRepository _lotRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public ShippingPositionItemCreatedProjection(UnitOfWorkFactory factory,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            UserHelper userHelper,
            IEventStore eventStore,
            EventRecorder eventRecorder,
            ShippingPositionItemRepository shippingPositionItemRepository,
            LotRepository lotRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _userHelper = userHelper;
            _eventStore = eventStore;
            _eventRecorder = eventRecorder;
            _shippingPositionItemRepository = shippingPositionItemRepository;
            _lotRepository = lotRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        public async Task ApplyEvent(Event<ShippingPositionItemCreatedEvent> @event, CancellationToken cancellationToken)
        {
            // Submit is reached only after the unit of work block ends normally; an early return
            // or an exception skips it.
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
                {
                    var positionItem =
                        await _shippingPositionItemRepository.GetAsync(@event.Data.PositionItemId, cancellationToken);

                    // A missing item ends the handler before both Complete and Submit, and no
                    // change or event exists yet at that point.
                    if (positionItem == null)
                    {
                        return;
                    }

                    var position = positionItem.ShippingDocumentPosition;

                    // If the lookup yields null, the Login reads below throw.
                    var user = await _userHelper.GetUserAsync(@event.Data.UserId);

                    // WorkingUsers is one string of logins, each followed by " | ". For example,
                    // an empty value and login jk give "jk | ", and a later user ab makes it "jk |
                    // ab | ". The Contains test stops a login already in the string from being
                    // added again.
                    if (string.IsNullOrEmpty(position.WorkingUsers) ||
                        !position.WorkingUsers.Contains(user.Login))
                    {
                        position.WorkingUsers += user.Login + " | ";
                    }

                    // Only an item that finds its position NotProcessed moves it to Processing;
                    // later items find it Processing and append nothing. The status event goes
                    // onto the same stream as this event, and
                    // ShippingPositionStatusChangedProjection handles it through
                    // ShippingProjection.
                    if (position.Status == ShippingDocumentPositionStatus.NotProcessed)
                    {
                        position.Status = ShippingDocumentPositionStatus.Processing;

                        scope.AppendEvents(@event.StreamId,
                            new ShippingPositionStatusChangedEvent(@event.Data.UserId, position.Id,
                                ShippingDocumentPositionStatus.NotProcessed,
                                ShippingDocumentPositionStatus.Processing));
                    }

                    // Lot changes are made before the position update, so they run within the same
                    // unit of work.
                    await FillProductionConnectedLotNumbers(positionItem, cancellationToken);

                    await _shippingDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                    // Records the item's logistic unit, place and quantity against the position,
                    // with the event's timestamp and Own as the source.
                    await _eventRecorder.ShippingPositionPerformed(@event.Timestamp, @event.Data.UserId,
                        position.Id,
                        positionItem.LogisticUnitReference,
                        positionItem.PlaceReference, positionItem.Quantity, EventSource.Own, cancellationToken: cancellationToken);

                    worker.Complete();
                }

                await scope.Submit(cancellationToken);
            }
        }

        /// <summary>
        /// Runs only when the shipping document is tied to a production document position and the
        /// item carries a lot number. The lot number and description are first written onto that
        /// production position's lot, which is created with the current local time if absent. They
        /// are then written onto the lot of every position of the first delivery document linked to
        /// that production position.
        /// </summary>
        private async Task FillProductionConnectedLotNumbers(ZalmeMex.DataModel.Shipment.ShippingPositionItem positionItem, CancellationToken cancellationToken)
        {
            var position = positionItem.ShippingDocumentPosition;

            if (position.ShippingDocument.ProductionDocumentPosition != null &&
                !string.IsNullOrEmpty(positionItem.LotNumber))
            {
                if (position.ShippingDocument.ProductionDocumentPosition.Lot == null)
                {
                    position.ShippingDocument.ProductionDocumentPosition.Lot = new Lot()
                    {
                        Time = DateTime.Now,
                    };
                }

                position.ShippingDocument.ProductionDocumentPosition.Lot.Number = positionItem.LotNumber;
                position.ShippingDocument.ProductionDocumentPosition.Lot.Description = positionItem.LotDescription;

                // The lot is saved before the production position that refers to it.
                await _lotRepository.SaveOrUpdateAsync(position.ShippingDocument.ProductionDocumentPosition.Lot, cancellationToken);
                await _productionDocumentPositionRepository.UpdateAsync(position.ShippingDocument.ProductionDocumentPosition, cancellationToken);

                // Only the first delivery document found for this production position is used, and
                // any further ones are left unchanged. This lookup is not passed the cancellation
                // token.
                var deliveryDocument = (await _deliveryDocumentRepository.FindAllAsync(new DeliveryDocumentFilterDto
                {
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new List<long>
                    {
                        position.ShippingDocument.ProductionDocumentPosition.Id
                    },
                    IssueDate = null,
                    PageSize = int.MaxValue
                })).FirstOrDefault();

                // Without a linked delivery document, only the production lot is updated.
                if (deliveryDocument != null)
                {
                    var incomePositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                    {
                        IncludeAllDocuments = false,
                        Documents = new List<long>
                        {
                            deliveryDocument.Id
                        },
                        IssueDateFilter = null,
                        PageSize = int.MaxValue
                    }, cancellationToken);

                    // Each delivery position gets a new lot if it has none; an existing lot is
                    // overwritten. For example, a position whose lot had another number now
                    // carries the shipping item's number and description.
                    foreach (var incomePosition in incomePositions)
                    {
                        if (incomePosition.Lot == null)
                        {
                            incomePosition.Lot = new Lot()
                            {
                                Time = DateTime.Now,
                            };
                        }

                        incomePosition.Lot.Number = positionItem.LotNumber;
                        incomePosition.Lot.Description = positionItem.LotDescription;

                        await _lotRepository.SaveOrUpdateAsync(incomePosition.Lot, cancellationToken);
                        await _deliveryDocumentPositionRepository.UpdateAsync(incomePosition, cancellationToken);
                    }
                }
            }
        }
    }
}
