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
    /// Updates the product group of request.Id from the DTO.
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
                // The stored group of request.Id is mapped over in place, so fields the mapper does
                // not set keep their stored values; the mapper copies the Id, so it is set first.
                MaterialGroup materialGroup = await _materialGroupRepository.GetAsync(request.Id, cancellationToken);
                request.MaterialGroupDto.Id = request.Id;
                MaterialGroupMapper.MapToDomain(request.MaterialGroupDto, materialGroup);
                await _materialGroupRepository.UpdateAsync(materialGroup, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
