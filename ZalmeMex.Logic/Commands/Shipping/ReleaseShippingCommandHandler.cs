/*
 * Releases a shipping document. It validates the incoming DTO, then in one unit of work sets each
 * position's quantity, takes the shipped amounts out of the listed logistic units and attaches
 * them to the position. After that it recalculates the document sum and closes the document
 * through the mediator. An event-store scope wraps the whole run, and Submit is reached only after
 * the unit of work block exits without an exception.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Validators.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    // ReSharper disable once UnusedMember.Global
    internal class ReleaseShippingCommandHandler : IRequestHandler<ReleaseShippingCommand>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingHelper _shippingHelper;
        private readonly IMediator _mediator;


        public ReleaseShippingCommandHandler(
            IEventStore eventStore,
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            LogisticUnitHelper logisticUnitHelper,
            LogisticUnitRepository logisticUnitRepository,
            ShippingHelper shippingHelper,
            IMediator mediator
        )
        {
            _eventStore = eventStore;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingHelper = shippingHelper;
            _mediator = mediator;
        }


        public async Task<Unit> Handle(ReleaseShippingCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the scope and unit of work are opened, so an invalid DTO
            // changes nothing.
            ShippingDocumentDtoValidator.ValidateShipping(request.ShippingDocumentDto);

            using var scope = _eventStore.CreateScope();

            using (var worker = _factory.Create())
            {
                // The document is loaded first so that a missing id fails before any position is
                // touched. The same entity is reused at the end for the sum and the close command.
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.ShippingDocumentDto.Id,
                    cancellationToken);

                foreach (var positionDto in request.ShippingDocumentDto.Positions)
                {
                    // A position without a logistic-unit list is skipped entirely, including its
                    // quantity update. An empty list still updates the quantity and runs the
                    // reservation check.
                    if (positionDto.LogisticUnits == null) continue;
                    var position = await _shippingDocumentPositionRepository.GetAsync(positionDto.Id, cancellationToken);

                    position.Quantity = positionDto.Quantity;
                    // The new quantity, or 0 when it is null, is checked against warehouse
                    // reservations for the material, with the order position id when there is one.
                    await _logisticUnitHelper.ValidateShippingQuantityWithWarehouseReservations(position.Material.Id,
                        position.Quantity.GetValueOrDefault(), position.OrderPosition?.Id);

                    // The filter drops null and non-positive shipping quantities, because a lifted
                    // comparison with null is false. This is what lets the null-forgiving Value
                    // below hold.
                    foreach (var logisticUnitDto in positionDto.LogisticUnits.Where(x =>
                        x.ShippingQuantity > 0))
                    {
                        var shippingQuantityValue = logisticUnitDto.ShippingQuantity!.Value;
                        var logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(logisticUnitDto.Reference);

                        // Either flag aborts the whole release with an exception, so Complete is
                        // never reached for this unit of work.
                        if (logisticUnit.Blocked || logisticUnit.ShippingBlocked)
                        {
                            throw new WmsException(ErrorMessages.LogisticUnitIsBlocked, logisticUnit.Reference);
                        }

                        // Only reserved units get this check. Example: Quantity 10 and
                        // reservations summing to 6, of which 4 belong to this position's order
                        // position, leave 10 - 6 + 4 = 8. Shipping 9 throws, while shipping 8
                        // passes.
                        if (logisticUnit.ReservationQuantity > (decimal?)0)
                        {
                            var reservation =
                                logisticUnit.Reservations.FirstOrDefault(x =>
                                    x.ShippingDocumentPosition == position.OrderPosition);
                            if (shippingQuantityValue >
                                logisticUnit.Quantity - logisticUnit.Reservations.Sum(x => x.Quantity) +
                                (reservation?.Quantity ?? 0))
                            {
                                throw new WmsException(ErrorMessages.InsufficientUnreservedQuantityInLogisticUnit0,
                                    logisticUnit.Reference);
                            }
                        }


                        logisticUnit.Quantity = logisticUnit.Quantity - shippingQuantityValue;

                        // The shipped value grows by quantity times net unit price, with a missing
                        // price counted as 0. Shipping 3 at 2.50 adds 7.50.
                        position.ShippedUnitsValue +=
                            shippingQuantityValue * logisticUnit.NetUnitPrice.GetValueOrDefault();
                        // The last argument tells the helper whether this shipment has emptied the
                        // unit.
                        await _shippingHelper.AddLogisticUnitToPosition(request.User.Id, logisticUnit, position,
                            shippingQuantityValue, string.Empty, logisticUnit.Quantity == 0);

                        // An emptied unit is removed with force, and a unit with quantity left is
                        // saved with its reduced quantity.
                        if (logisticUnit.Quantity == 0)
                        {
                            await _logisticUnitHelper.RemoveLogisticUnit(logisticUnit, force: true);
                        }
                        else
                        {
                            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                        }
                    }

                    await _shippingDocumentPositionRepository.UpdateAsync(position, cancellationToken);
                }

                // The sum is recalculated only after every position has been updated, so it
                // includes all the new shipped values.
                await _shippingHelper.UpdateDocumentSum(document);
                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                // Closing runs inside the same unit of work, before Complete, with package
                // processing turned off.
                await _mediator.Send(new CloseShippingDocumentCommand(document.Id, processPackages: false),
                    cancellationToken);

                worker.Complete();
            }

            await scope.Submit(cancellationToken);

            return Unit.Value;
        }
    }
}
