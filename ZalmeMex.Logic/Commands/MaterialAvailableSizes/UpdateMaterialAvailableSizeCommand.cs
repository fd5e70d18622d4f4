/*
 * Updates an existing MaterialAvailableSize from a DTO. Inside a unit of work, the handler fetches
 * the entity by the command's id and reassigns its Material from the DTO's material id. It then
 * copies the other DTO values with the mapper, saves the entity and completes the worker.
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
    public class UpdateMaterialAvailableSizeCommand : UserRequest<Unit>
    {
        public UpdateMaterialAvailableSizeCommand(long id, MaterialAvailableSizeDto materialAvailableSizeDto)
        {
            Id = id;
            MaterialAvailableSizeDto = materialAvailableSizeDto;
        }

        /// <summary>
        /// Picks which row to change; the DTO supplies only the new values.
        /// </summary>
        public long Id { get; set; }

        public MaterialAvailableSizeDto MaterialAvailableSizeDto { get; set; }
    }
    
    internal class UpdateMaterialAvailableSizeCommandHandler : IRequestHandler<UpdateMaterialAvailableSizeCommand, Unit>
    {
        private readonly UnitOfWorkFactory      _factory;
        private readonly MaterialRepository     _materialRepository;
        private readonly MaterialAvailableSizeRepository _materialAvailableSizeRepository;

        public UpdateMaterialAvailableSizeCommandHandler(UnitOfWorkFactory      factory,
                                                         MaterialRepository     materialRepository,
                                                         MaterialAvailableSizeRepository materialAvailableSizeRepository)
        {
            _factory      = factory;
            _materialRepository = materialRepository;
            _materialAvailableSizeRepository = materialAvailableSizeRepository;
        }

        public async Task<Unit> Handle(UpdateMaterialAvailableSizeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Fetched by request.Id rather than by any id inside the DTO.
                MaterialAvailableSize materialAvailableSize =
                    await _materialAvailableSizeRepository.GetAsync(request.Id, cancellationToken);

                // The DTO's Material must not be null; its Id decides the material now linked to
                // this size.
                materialAvailableSize.Material =
                    await _materialRepository.LoadAsync(request.MaterialAvailableSizeDto.Material.Id, cancellationToken);

                MaterialAvailableSizeMapper.MapToDomain(request.MaterialAvailableSizeDto, materialAvailableSize);

                // Saved and then completed only after mapping, so every change from the DTO is in
                // place before the write.
                await _materialAvailableSizeRepository.SaveAsync(materialAvailableSize, cancellationToken);
                
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
