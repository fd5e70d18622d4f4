using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    /// <summary>
    /// Updates a product group from the DTO alone.
    /// </summary>
    class UpdateMaterialGroupCommandHandler : IRequestHandler<UpdateMaterialGroupCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;
        readonly MaterialGroupRepository _materialGroupRepository;

        public UpdateMaterialGroupCommandHandler(UnitOfWorkFactory factory, MaterialGroupRepository materialGroupRepository)
        {
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
        }

        public async Task<Unit> Handle(UpdateMaterialGroupCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // A new entity is filled from the DTO and passed to UpdateAsync. The row that gets
                // updated is therefore the one identified by the mapped values, and request.Id is
                // not consulted.
                MaterialGroup materialGroup = new MaterialGroup();
                MaterialGroupMapper.MapToDomain(request.MaterialGroupDto, materialGroup);
                await _materialGroupRepository.UpdateAsync(materialGroup, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
