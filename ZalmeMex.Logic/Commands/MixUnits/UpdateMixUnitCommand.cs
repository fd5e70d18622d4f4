/*
 * Updates the package and user comment of an existing mix unit. The command carries the id and a
 * DTO. The handler loads the mix unit, overwrites both fields from the DTO and saves it in one
 * unit of work, then returns MediatR's empty Unit.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.MixUnits
{
    public class UpdateMixUnitCommand : UserRequest<Unit>
    {
        public UpdateMixUnitCommand(long id, MixUnitDto mixUnitDto)
        {
            Id = id;
            MixUnitDto = mixUnitDto;
        }

        public long Id { get; set; }
        public MixUnitDto MixUnitDto { get; set; }
    }
    public class UpdateMixUnitCommandHandler : IRequestHandler<UpdateMixUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MixUnitRepository _mixUnitRepository;

        public UpdateMixUnitCommandHandler(
            UnitOfWorkFactory factory,
            UserHelper userHelper,
            PlaceRepository placeRepository,
            MaterialRepository materialRepository,
            MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<Unit> Handle(UpdateMixUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory
                .Create(isolationLevel: null);

            var mixUnit = await _mixUnitRepository.GetAsync(request.Id, cancellationToken);
            // A null Package in the DTO clears the mix unit's package. Otherwise only the package
            // Id is read, and the material comes from LoadAsync, so any other package fields in
            // the DTO are ignored.
            mixUnit.Package = request.MixUnitDto.Package != null ? await _materialRepository.LoadAsync(request.MixUnitDto.Package.Id, cancellationToken) : default;
            // The comment is copied as given, so a null UserComment in the DTO erases the stored
            // one.
            mixUnit.UserComment = request.MixUnitDto.UserComment;

            await worker.Session.UpdateAsync(mixUnit, cancellationToken);

            worker.Complete();

            return Unit.Value;
        }
    }
}
