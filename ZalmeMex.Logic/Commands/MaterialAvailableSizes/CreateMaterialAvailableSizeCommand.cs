/*
 * Creates a MaterialAvailableSize record and returns its id. Inside a unit of work, the handler
 * builds a new entity and sets its Material by looking up the DTO's material id through the
 * material repository. It then copies the other DTO values onto the entity with the mapper, saves
 * it and completes the worker. The handler is internal and reached through the public command via
 * the mediator.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.MaterialAvailableSizes
{
    internal class CreateMaterialAvailableSizeCommandHandler : IRequestHandler<CreateMaterialAvailableSizeCommand, long>
    {
        private readonly UnitOfWorkFactory      _factory;
        private readonly MaterialRepository     _materialRepository;
        private readonly MaterialAvailableSizeRepository _materialAvailableSizeRepository;

        public CreateMaterialAvailableSizeCommandHandler(UnitOfWorkFactory      factory,
                                                                 MaterialRepository     materialRepository,
                                                                 MaterialAvailableSizeRepository materialAvailableSizeRepository)
        {
            _factory      = factory;
            _materialRepository = materialRepository;
            _materialAvailableSizeRepository = materialAvailableSizeRepository;
        }

        public async Task<long> Handle(CreateMaterialAvailableSizeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                MaterialAvailableSize model = new MaterialAvailableSize
                {
                    Material = await _materialRepository.LoadAsync(request.MaterialAvailableSizeDto.Material.Id, cancellationToken)
                };

                // Copies the remaining DTO values onto the new entity.
                MaterialAvailableSizeMapper.MapToDomain(request.MaterialAvailableSizeDto, model);

                await _materialAvailableSizeRepository.SaveAsync(model, cancellationToken);

                worker.Complete();

                // The id is read after SaveAsync and Complete, from the saved entity.
                return model.Id;
            }
        }
    }
    
    public class CreateMaterialAvailableSizeCommand : UserRequest<long>
    {
        public CreateMaterialAvailableSizeCommand(MaterialAvailableSizeDto materialAvailableSizeDto)
        {
            MaterialAvailableSizeDto = materialAvailableSizeDto;
        }

        public MaterialAvailableSizeDto MaterialAvailableSizeDto { get; set; }
    }
}
