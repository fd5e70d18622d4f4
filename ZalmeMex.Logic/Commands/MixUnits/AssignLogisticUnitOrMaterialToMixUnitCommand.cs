/*
 * Attaches logistic units to a mix unit found by reference, and creates that mix unit at the
 * requested place when no mix unit has that reference. The command copies four fields from the
 * DTO. The handler works inside one unit of work. It first finds or creates the mix unit and
 * resolves the place. It then moves one logistic unit picked by id, every unit of a material that
 * already sits at that place, or both, onto the mix unit and that place. Nothing is completed
 * until every step has run without throwing.
 */
namespace ZalmeMex.Logic.Commands.MixUnits
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;
    using Infrastructure.DataAccess.Hibernate;
    using Mediator;
    using Repositories.ContainerManagement;
    using Repositories.Topology;
    using DataModel.ContainerManagement;
    using ServiceInterfaces.MixUnitService;
    using NHibernate.Linq;

    /// <summary>
    /// Either id may be set, both may be set, or neither may be set; with neither set, the handler
    /// only ensures that the mix unit exists.
    /// </summary>
    public class AssignLogisticUnitOrMaterialToMixUnitCommand : UserRequest<Unit>
    {
        public long? LogisticUnitId { get; }
        public long? MaterialId { get; }
        public string MixUnitReference { get; }
        public string PlaceReference { get; }

        public AssignLogisticUnitOrMaterialToMixUnitCommand(AssignToMixUnitDto assignToMixUnit)
        {
            LogisticUnitId = assignToMixUnit.LogisticUnitId;
            MaterialId = assignToMixUnit.MaterialId;
            MixUnitReference = assignToMixUnit.MixUnitReference;
            PlaceReference = assignToMixUnit.PlaceReference;
        }
    }
    
    public class AssignLogisticUnitOrMaterialToMixUnitCommandHandler : IRequestHandler<AssignLogisticUnitOrMaterialToMixUnitCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;

        public AssignLogisticUnitOrMaterialToMixUnitCommandHandler(UnitOfWorkFactory factory, MixUnitRepository mixUnitRepository, PlaceRepository placeRepository)
        {
            _factory = factory;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(AssignLogisticUnitOrMaterialToMixUnitCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // FirstOrDefault yields null when no mix unit has the reference, and that is what
                // sends the handler into the creation branch below.
                var mixUnit = worker.Session.Query<MixUnit>().FirstOrDefault(x => x.Reference == request.MixUnitReference);

                // The place is resolved before any creation, because the new mix unit and every
                // reassigned logistic unit all take this same place.
                var place = await _placeRepository.FindByReferenceOrFailAsync(request.PlaceReference, cancellationToken);

                if (mixUnit == null)
                {
                    // A newly created mix unit has no package, is not removed and is stamped with
                    // local time.
                    mixUnit = new MixUnit
                    {
                        Reference = request.MixUnitReference,
                        CreateDate = System.DateTime.Now,
                        Package = null,
                        Removed = false,
                        Place =  place
                    };
                    await worker.Session.SaveAsync(mixUnit, cancellationToken);
                }

                if (request.LogisticUnitId.HasValue)
                {
                    // Load is used rather than Get, and NHibernate may return a proxy, so an
                    // unknown id is not reported as null at this point.
                    var logisticUnit = await worker.Session.LoadAsync<LogisticUnit>(request.LogisticUnitId, cancellationToken);
                    logisticUnit.MixUnit = mixUnit;
                    logisticUnit.Place = place;
                    await worker.Session.UpdateAsync(logisticUnit, cancellationToken);
                }

                if (request.MaterialId.HasValue)
                {
                    // Only units of the material that are already at the requested place are
                    // matched, so setting Place again leaves them where they were; units of the
                    // same material in other places are not touched.
                    foreach(var l in worker.Session.Query<LogisticUnit>().Where(x => x.Material.Id == request.MaterialId && x.Place == place))
                    {
                        l.MixUnit = mixUnit;
                        l.Place = place;
                        await worker.Session.UpdateAsync(l, cancellationToken);
                    }
                }

                // This is reached only when no earlier step threw; an exception leaves the worker
                // disposed without Complete.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
