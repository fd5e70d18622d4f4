/*
 * Creates a material reference from a DTO inside one unit of work and returns the new entity's Id.
 * The command only carries the DTO. The handler loads the linked material and reference type by
 * the Ids the DTO holds, copies the remaining DTO fields onto a new entity, saves it, and
 * completes the unit of work before returning.
 */
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialReferences
{
    public class CreateMaterialReferenceCommand : UserRequest<long>
    {
        public MaterialReferenceDto MaterialReferenceDto { get; set; }

        public CreateMaterialReferenceCommand(MaterialReferenceDto materialReferenceDto)
        {
            MaterialReferenceDto = materialReferenceDto;
        }
    }

    public class CreateMaterialReferenceCommandHandler : IRequestHandler<CreateMaterialReferenceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialReferenceRepository _materialReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public CreateMaterialReferenceCommandHandler(UnitOfWorkFactory factory, MaterialReferenceRepository materialReferenceRepository, MaterialRepository materialRepository, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _materialReferenceRepository = materialReferenceRepository;
            _materialRepository = materialRepository;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async System.Threading.Tasks.Task<long> Handle(CreateMaterialReferenceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model =new MaterialReference();
                // The DTO's Material and ReferenceType must be non-null, since their Id is read
                // directly.
                model.Material = await _materialRepository.LoadAsync(request.MaterialReferenceDto.Material.Id, cancellationToken);
                model.ReferenceType = await _referenceTypeRepository.LoadAsync(request.MaterialReferenceDto.ReferenceType.Id, cancellationToken);
                // The mapper runs after both loads, so any value it writes to Material or
                // ReferenceType replaces the loaded one.
                MaterialReferenceMapper.MapToDomain(request.MaterialReferenceDto, model);
                await _materialReferenceRepository.SaveAsync(model, cancellationToken);
                // Complete is reached only when every earlier await succeeded; an exception leaves
                // the using block without calling it.
                worker.Complete();
                // Id is read after SaveAsync, so the caller receives whatever identifier the save
                // left on the entity.
                return model.Id;
            }
        }
    }
}
