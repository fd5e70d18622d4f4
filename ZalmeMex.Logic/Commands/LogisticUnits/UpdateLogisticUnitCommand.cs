/*
 * Overwrites a stored logistic unit with the values of a LogisticUnitDto inside one unit of work.
 * The handler loads the unit by id and records a delete event for its old state. It then maps the
 * scalar fields and the existing lot from the DTO, re-resolves each related entity by id or place
 * reference, saves lot and unit, and records a create event for the new state. Optional relations
 * whose DTO part is null are cleared rather than kept.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class UpdateLogisticUnitCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Supplies every value written to the unit; its Material and Lot parts must be set, since
        /// the handler reads their members directly, while Owner, Package, Feature, MixUnit and
        /// Lot.Supplier may be null.
        /// </summary>
        public LogisticUnitDto LogisticUnitDto { get; set; }

        public UpdateLogisticUnitCommand(long id, LogisticUnitDto logisticUnitDto)
        {
            Id = id;
            LogisticUnitDto = logisticUnitDto;
        }
    }

    public class UpdateLogisticUnitCommandHandler : IRequestHandler<UpdateLogisticUnitCommand>
    {
        private readonly UnitOfWorkFactory                 _factory;
        private readonly EventRecorderOld                  _eventRecorderOld;
        private readonly LogisticUnitRepository            _logisticUnitRepository;
        private readonly SupplierRepository                _supplierRepository;
        private readonly LotRepository                     _lotRepository;
        private readonly MaterialRepository                _materialRepository;
        private readonly PlaceRepository                   _placeRepository;
        private readonly LogisticUnitFeatureRepository     _logisticUnitFeatureRepository;
        private readonly MixUnitRepository     _mixUnitRepository;

        public UpdateLogisticUnitCommandHandler(
            UnitOfWorkFactory factory,
            EventRecorderOld eventRecorderOld,
            LogisticUnitRepository logisticUnitRepository,
            SupplierRepository supplierRepository,
            LotRepository lotRepository,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository,
            LogisticUnitFeatureRepository logisticUnitFeatureRepository,
            MixUnitRepository mixUnitRepository
        )
        {
            _factory = factory;
            _eventRecorderOld = eventRecorderOld;
            _logisticUnitRepository = logisticUnitRepository;
            _supplierRepository = supplierRepository;
            _lotRepository = lotRepository;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _logisticUnitFeatureRepository = logisticUnitFeatureRepository;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<Unit> Handle(UpdateLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var logisticUnit = await _logisticUnitRepository.GetAsync(request.Id, cancellationToken);

            // Recorded before any mapping so the event sees the unit as it was; together with the
            // create event after the save, an edit is recorded as a delete of the old state
            // followed by a create of the new one.
            await _eventRecorderOld.RegisterLogisticUnitDelete(logisticUnit);

            // Map the properties
            LogisticUnitMapper.MapToDomain(request.LogisticUnitDto, logisticUnit);

            // Update the lot:
            LotMapper.MapToDomain(request.LogisticUnitDto.Lot, logisticUnit.Lot);
            // The lot's supplier follows the DTO: a null supplier there clears it, otherwise the
            // supplier is loaded by its id.
            logisticUnit.Lot.Supplier = request.LogisticUnitDto.Lot.Supplier != null ? await _supplierRepository.LoadAsync(request.LogisticUnitDto.Lot.Supplier.Id, cancellationToken) : null;
            // The mapping above writes into the lot the unit already references, so that same lot
            // is saved here on its own before the unit.
            await _lotRepository.UpdateAsync(logisticUnit.Lot, cancellationToken);

            // Set relations
            logisticUnit.Material = await _materialRepository.LoadAsync(request.LogisticUnitDto.Material.Id, cancellationToken);
            // The place is resolved by its reference string, unlike the other relations, which are
            // resolved by id.
            logisticUnit.Place = await _placeRepository.FindByReferenceOrFailAsync(request.LogisticUnitDto.PlaceReference, cancellationToken);
            // Each optional relation follows the same rule: a present DTO part loads the entity by
            // its id, and a null part sets the relation to null.
            logisticUnit.Owner = request.LogisticUnitDto.Owner != null ? await _supplierRepository.LoadAsync(request.LogisticUnitDto.Owner.Id, cancellationToken) : null;
            logisticUnit.Package = request.LogisticUnitDto.Package != null ? await _materialRepository.LoadAsync(request.LogisticUnitDto.Package.Id, cancellationToken) : null;
            logisticUnit.Feature = request.LogisticUnitDto.Feature != null ? await _logisticUnitFeatureRepository.LoadAsync(request.LogisticUnitDto.Feature.Id, cancellationToken) : null;
            logisticUnit.MixUnit = request.LogisticUnitDto.MixUnit != null ? await _mixUnitRepository.LoadAsync(request.LogisticUnitDto.MixUnit.Id, cancellationToken) : null;

            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

            // Recorded after UpdateAsync so the event reflects the values just saved.
            await _eventRecorderOld.RegisterLogisticUnitCreate(logisticUnit);

            // Reached only when every lookup and save above succeeded.
            worker.Complete();

            return Unit.Value;
        }
    }
}
