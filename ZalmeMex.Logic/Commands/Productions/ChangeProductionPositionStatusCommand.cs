/*
 * Changes the status of one production document position and takes the documents tied to it off
 * mobile devices. Handle opens an event-store scope and a unit of work, loads the position,
 * rejects closed or cancelled positions, returns early when the status is unchanged, sets the new
 * status and appends an event. Closing also requires the delivered and shipped net weights linked
 * to the position to agree within the user's allowed fraction, checked by
 * ValidateShippedDeliveredWeight. Any real change then clears mobile visibility on linked
 * shipping, delivery and movement documents, saves the position, completes the unit of work and
 * submits the event.
 */
using System;
using System.Linq;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.DataModel.Deliveries;
using System.Collections.Generic;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class ChangeProductionPositionStatusCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ProductionDocumentPositionStatus Status { get; set; }

        public ChangeProductionPositionStatusCommand(long id, ProductionDocumentPositionStatus status)
        {
            Id = id;
            Status = status;
        }
    }

    internal class ChangeProductionPositionStatusCommandHandler : IRequestHandler<ChangeProductionPositionStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly IEventStore _eventStore;
        private readonly UserHelper _userHelper;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;

        public ChangeProductionPositionStatusCommandHandler(UnitOfWorkFactory factory, ProductionDocumentPositionRepository productionDocumentPositionRepository,
            ShippingDocumentRepository shippingDocumentRepository, DeliveryDocumentRepository deliveryDocumentRepository,
            MovementDocumentRepository movementDocumentRepository, IEventStore eventStore, UserHelper userHelper,
            DeliveryPositionItemRepository deliveryPositionItemRepository, ShippingPositionItemRepository shippingPositionItemRepository)
        {
            _factory = factory;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _movementDocumentRepository = movementDocumentRepository;
            _eventStore = eventStore;
            _userHelper = userHelper;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _shippingPositionItemRepository = shippingPositionItemRepository;
        }

        public async Task<Unit> Handle(ChangeProductionPositionStatusCommand request, CancellationToken cancellationToken)
        {
            using var scope = _eventStore.CreateScope();

            ProductionDocumentPositionStatus prevStatus;
            ProductionDocumentPosition position;
            using (var worker = _factory.Create())
            {
                position = await _productionDocumentPositionRepository.GetAsync(request.Id, cancellationToken);

                // Captured before the assignment below so the event can report the old status.
                prevStatus = position.Status;

                //position cannot be changed once it is closed or cancelled
                if (position.Status == ProductionDocumentPositionStatus.Closed || position.Status == ProductionDocumentPositionStatus.Cancelled)
                {
                    // Closed and Cancelled are final for a position, whatever status is requested,
                    // including the same one.
                    throw new WmsException(ErrorMessages.DocumentStatusDoesNotAllowcancellation);
                }

                //should not be updated if it is the same
                if (position.Status == request.Status)
                {
                    // This return comes before any event is appended or any linked document is
                    // touched, and Submit is never called.
                    return Unit.Value;
                }

                position.Status = request.Status;

                // The event is appended before the weight check; if that check throws, Submit is
                // never reached and the event is not sent.
                scope.AppendEvents(Guid.NewGuid(), new ProductionDocumentPositionStatusChangedEvent(request.User.Id, position.Id, prevStatus, request.Status));

                // Only a Closed target runs the weight check and gets a closure date; other
                // targets go straight to clearing mobile visibility.
                if (request.Status == ProductionDocumentPositionStatus.Closed)
                {
                    // check validation for weight
                    await ValidateShippedDeliveredWeight(request, cancellationToken);

                    position.Status = ProductionDocumentPositionStatus.Closed;

                    position.ClosureDate = DateTime.Now;
                }

                //remove mobile view from shipment documents
                var shipmentDocs = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
                {
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new System.Collections.Generic.List<long>() { request.Id }
                });

                // The filter names only this position's id; each shipping document found is hidden
                // from mobile devices and saved one at a time.
                foreach (var shipmentDoc in shipmentDocs)
                {
                    shipmentDoc.AvailableOnMobileDevices = false;
                    await _shippingDocumentRepository.UpdateAsync(shipmentDoc, cancellationToken);
                }

                //remove mobile view from delivery documents
                var deliveryDocs = await _deliveryDocumentRepository.FindAllAsync(new DeliveryDocumentFilterDto
                {
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new System.Collections.Generic.List<long>() { request.Id }
                });

                // The same clearing is applied to delivery documents filtered by this position's
                // id.
                foreach (var deliveryDoc in deliveryDocs)
                {
                    deliveryDoc.AvailableOnMobileDevices = false;
                    await _deliveryDocumentRepository.UpdateAsync(deliveryDoc, cancellationToken);
                }


                //remove mobile view from movement documents
                var movements = worker.Session.Query<MovementDocument>()
                    .Where(x => x.ProductionDocumentPosition == position);

                // Movement documents come from a LINQ query on the unit of work's own session that
                // matches the loaded position entity; the query runs when this loop enumerates it.
                foreach (var movementDocument in movements)
                {
                    movementDocument.AvailableOnMobileDevices = false;
                    await _movementDocumentRepository.UpdateAsync(movementDocument, cancellationToken);
                }

                // The position is saved last, after all linked documents, and only if nothing
                // above threw.
                await _productionDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                worker.Complete();
            }

            // Submitted after the unit of work block has been left, so events go out only when
            // Complete was reached.
            await scope.Submit(cancellationToken);

            return Unit.Value;
        }

        /// <summary>
        /// Throws a WmsException unless the summed net weights of the position's delivery items and
        /// shipping items are both nonzero and differ by at most the user's
        /// ProductionDeliveryShippingWeightPercentDifference, taken as a fraction of the larger
        /// total. Example: delivery 100 and shipping 90 give a difference of 10, and 10 / 100 =
        /// 0.1. With a setting of 0.05 that exceeds the limit and throws; with 0.15 it passes.
        /// </summary>
        private async Task ValidateShippedDeliveredWeight(ChangeProductionPositionStatusCommand request, CancellationToken cancellationToken)
        {
            var currentUser = await _userHelper.GetSettingsAsync(request.User.Id);

            var percent = currentUser.ProductionDeliveryShippingWeightPercentDifference;

            // A value of exactly 1 skips the whole check, so the later percent != 1 test is always
            // true whenever it is reached.
            if (percent == 1)
            {
                return;
            }

            // The collection initializer adds the id to the list the filter object already holds,
            // and a PageSize of int.MaxValue asks for every matching item in a single page.
            var deliveryPositions = await _deliveryPositionItemRepository
                .FindAllAsync(new DeliveryPositionItemFilterDto()
            {
                IncludeAllProductionPositions = false,
                ProductionPositions = { request.Id },
                PageSize = int.MaxValue
            }, cancellationToken);

            // Sum over nullable weights skips null values, so items without a weight count as
            // zero.
            decimal deliveryWeight = deliveryPositions.Sum(x => x.WeightNet) ?? 0;

            var shippingPositions = await _shippingPositionItemRepository.FindAllAsync(
                new ShippingPositionItemFilterDto
                {
                    IncludeAllProductionPositions = false,
                    ProductionPositions = { request.Id }
                    ,
                    PageSize = int.MaxValue
                }, cancellationToken);

            var shippingWeight = shippingPositions.Sum(x => x.WeightNet) ?? 0;

            // A zero total on either side throws, and this also keeps the division below safe,
            // because the larger of two nonzero values is nonzero. The message shows both weights
            // in fixed-point format and the setting times 100, for example 0.05 shown as 5.
            if (deliveryWeight == 0 || (shippingWeight == 0 && percent != 1))
            {
                throw new WmsException(ErrorMessages.WeightValidationError012.F(
                    deliveryWeight.ToString("F"),
                    shippingWeight.ToString("F"),
                    (percent * 100).ToString("#")));
            }

            var difference = Math.Abs(deliveryWeight - shippingWeight);
            var maximum = Math.Max(deliveryWeight, shippingWeight);
            
            // The absolute difference is divided by the larger total, so the ratio is the same
            // whichever side is heavier.
            if (difference / maximum > percent)
            {
                throw new WmsException(ErrorMessages.WeightValidationError012.F(
                    deliveryWeight.ToString("F"),
                    shippingWeight.ToString("F"),
                    (percent*100).ToString("#")));
            }
        }
    }
}
