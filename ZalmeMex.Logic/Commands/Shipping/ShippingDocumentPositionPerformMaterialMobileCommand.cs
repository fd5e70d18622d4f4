/*
 * Ships a requested quantity of a shipping position's material from one place, drawing on as many
 * logistic units there as needed. Inside an event scope and a unit of work, the handler loads the
 * position and the place and fetches the logistic units that hold that material at that place. It
 * then calls ShippingHelper.PerformPositionShipping once for each unit it draws from. If the units
 * together hold too little, it throws, so the unit of work is not completed and the event scope is
 * not submitted.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingDocumentPositionPerformMaterialMobileCommand : UserRequest<Unit>
    {
        public ShippingDocumentPositionPerformMaterialMobileCommand(long id, PerformPositionMaterialDto data)
        {
            Id = id;
            Data = data;
        }

        public long Id { get; set; }
        public PerformPositionMaterialDto Data { get; }
    }

    public class ShippingDocumentPositionPerformMaterialMobileCommandHandler :
        IRequestHandler<ShippingDocumentPositionPerformMaterialMobileCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IEventStore _eventStore;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingHelper _shippingHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly PlaceRepository _placeRepository;

        public ShippingDocumentPositionPerformMaterialMobileCommandHandler(UnitOfWorkFactory factory,
            IEventStore eventStore,
            LogisticUnitRepository logisticUnitRepository,
            ShippingHelper shippingHelper,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            PlaceRepository placeRepository)
        {
            _factory = factory;
            _eventStore = eventStore;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingHelper = shippingHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(ShippingDocumentPositionPerformMaterialMobileCommand request,
            CancellationToken cancellationToken)
        {
            // The quantity is read before the scopes open and becomes the running remainder in the
            // loop below.
            var quantity = request.Data.Quantity;
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false))
                {
                    if (quantity <= 0)
                        throw new WmsException(ErrorMessages.QuantityMustBePositive);

                    var position =
                        await _shippingDocumentPositionRepository.GetAsync(request.Id, cancellationToken);

                    var place =
                        await _placeRepository.FindByReferenceOrFailAsync(request.Data.PlaceReference,
                            cancellationToken);

                    // The units are used in the order the repository returns them; no sorting
                    // happens here.
                    var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
                    {
                        IncludeAllMaterials = false,
                        Materials = new List<long>{position.Material.Id},
                        IncludeAllPlaces = false,
                        Places = new List<long>{place.Id},
                        FetchAll = true
                    });

                    // Each unit that cannot cover the remainder is shipped whole and subtracted;
                    // the first unit that can cover it takes the rest and ends the loop. Example:
                    // needing 10 from units of 4, 3 and 8 ships 4 (6 left), then 3 (3 left), then
                    // 3 from the 8-unit.
                    foreach (var logisticUnit in logisticUnits)
                    {
                        if (logisticUnit.Quantity >= quantity)
                        {
                            await _shippingHelper.PerformPositionShipping(
                                request.Id,
                                logisticUnit,
                                quantity,
                                false,
                                request.User.Id,
                                request.Data.Comment);
                            // Setting the remainder to zero keeps the shortage check below from
                            // firing after a full cover.
                            quantity = 0;
                            break;
                        }

                        quantity = quantity - logisticUnit.Quantity.GetValueOrDefault();
                        await _shippingHelper.PerformPositionShipping(
                            request.Id,
                            logisticUnit,
                            logisticUnit.Quantity.GetValueOrDefault(),
                            false,
                            request.User.Id,
                            request.Data.Comment);
                    }

                    // A positive remainder means the units ran out; for example, needing 10 from
                    // units of 4 and 3 leaves 3, which is reported with the material reference.
                    // Throwing here skips worker.Complete() and scope.Submit(), and the
                    // PerformPositionShipping calls already made belong to that same uncompleted
                    // unit of work.
                    if (quantity > 0)
                        throw new WmsException(ErrorMessages.InsufficientQuantityForMaterial0Missing1IU,
                            position.Material.Reference,
                            quantity);

                    worker.Complete();
                }

                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
