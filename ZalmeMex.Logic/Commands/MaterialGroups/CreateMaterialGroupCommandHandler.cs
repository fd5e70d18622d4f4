/*
 * Creates a material group from the DTO inside one unit of work and answers with its Id. It first
 * asks the repository for a group with the DTO's Reference and throws WmsException if one exists.
 * Otherwise MaterialGroupMapper copies the DTO onto a fresh MaterialGroup, which is then saved.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    class CreateMaterialGroupCommandHandler : IRequestHandler<CreateMaterialGroupCommand, long>
    {
        readonly UnitOfWorkFactory _factory;
        readonly MaterialGroupRepository _materialGroupRepository;

        public CreateMaterialGroupCommandHandler(UnitOfWorkFactory factory, MaterialGroupRepository materialGroupRepository)
        {
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
        }

        public async Task<long> Handle(CreateMaterialGroupCommand request, CancellationToken cancellationToken)
        {
            // Created outside the using block, so its Id can still be read after the unit of work
            // is disposed.
            MaterialGroup materialGroup = new MaterialGroup();

            using (var worker = _factory.Create())
            {
                var group = await _materialGroupRepository.FindByReferenceAsync(request.MaterialGroupDto.Reference, cancellationToken);

                if (group != null)
                {
                    throw new WmsException(string.Format(ErrorMessages.ItemWithReference0AlreadyExists,
                                                         request.MaterialGroupDto.Reference));
                }

                // The mapper fills the given object instead of returning a new one, so
                // materialGroup is the instance that gets saved and whose Id is returned.
                MaterialGroupMapper.MapToDomain(request.MaterialGroupDto, materialGroup);
                await _materialGroupRepository.SaveAsync(materialGroup, cancellationToken);
                worker.Complete();
            }

            return materialGroup.Id;
        }
    }
}
