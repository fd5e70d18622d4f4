/*
 * Ships part or all of one logistic unit against a shipping document position, driven by a mobile
 * request. The handler opens an event scope and then a unit of work inside it. It validates the
 * quantity, finds the unit by its reference, and passes the position id, unit, quantity,
 * whole-unit flag, user and comment to ShippingHelper.PerformPositionShipping. The work is
 * completed before the scope submits its events, so events are submitted only when shipping
 * finished without throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingDocumentPositionPerformLogisticUnitMobileCommand : UserRequest<Unit>
    {
        public ShippingDocumentPositionPerformLogisticUnitMobileCommand(long id, PerformPositionLogisticUnitDto data)
        {
            Id = id;
            Data = data;
        }

        public long Id { get; set; }
        public PerformPositionLogisticUnitDto Data { get; }
    }

    public class ShippingDocumentPositionPerformLogisticUnitMobileCommandHandler :
        IRequestHandler<ShippingDocumentPositionPerformLogisticUnitMobileCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IEventStore _eventStore;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingHelper _shippingHelper;

        public ShippingDocumentPositionPerformLogisticUnitMobileCommandHandler(UnitOfWorkFactory factory,
            IEventStore eventStore,
            LogisticUnitRepository logisticUnitRepository,
            ShippingHelper shippingHelper)
        {
            _factory = factory;
            _eventStore = eventStore;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingHelper = shippingHelper;
        }

        public async Task<Unit> Handle(ShippingDocumentPositionPerformLogisticUnitMobileCommand request,
            CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false))
                {
                    var quantity = request.Data.Quantity;
                    // The check runs on the requested quantity before the whole-unit override, so
                    // a whole-unit request still needs a positive quantity.
                    if (quantity <= 0)
                        throw new WmsException(ErrorMessages.QuantityMustBePositive);

                    var logisticUnit =
                        await _logisticUnitRepository.FindByReferenceOrFailAsync(request.Data.LogisticUnitReference);

                    // With WholeUnit the unit's full stored quantity replaces the request; for
                    // example, a request of 1 on a unit holding 24 ships 24. A null unit quantity
                    // becomes 0.
                    if (request.Data.WholeUnit)
                        quantity = logisticUnit.Quantity.GetValueOrDefault();

                    await _shippingHelper.PerformPositionShipping(
                        request.Id,
                        logisticUnit,
                        quantity,
                        request.Data.WholeUnit,
                        request.User.Id,
                        request.Data.Comment);

                    worker.Complete();
                }

                // Because this runs after the inner using block, the unit of work is completed and
                // disposed before events go out; an exception anywhere above skips both steps.
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
