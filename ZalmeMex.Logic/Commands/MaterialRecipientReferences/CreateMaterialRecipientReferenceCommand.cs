/*
 * Creates a MaterialRecipientReference that ties a material to a recipient and returns its id.
 * Inside one unit of work, the handler has MaterialRecipientReferenceMapper copy the DTO's values
 * onto a new entity. It then replaces the entity's material and recipient with instances loaded by
 * the DTO's nested ids, saves, and completes. No effective-price helper is involved, unlike the
 * recipient price handlers.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialRecipientReferences
{
    /// <summary>
    ///     Create material recipient reference.
    /// </summary>
    public class CreateMaterialRecipientReferenceCommand : UserRequest<long>
    {
        /// <summary>
        ///     Material recipient reference.
        /// </summary>
        public MaterialRecipientReferenceDto MaterialRecipientReferenceDto { get; set; }

        /// <summary>
        ///     Create material recipient reference creation command.
        /// </summary>
        /// <param name="materialRecipientReferenceDto">Material recipient reference.</param>
        public CreateMaterialRecipientReferenceCommand(MaterialRecipientReferenceDto materialRecipientReferenceDto)
        {
            // Stored without a null check. Handle dereferences the nested Material and Recipient,
            // so both must be present in the DTO.
            MaterialRecipientReferenceDto = materialRecipientReferenceDto;         
        }
    }

    /// <summary>
    ///     Create material recipient reference request handler.
    /// </summary>
    public class CreateRecipientReferenceCommandHandler : IRequestHandler<CreateMaterialRecipientReferenceCommand, long>
    {
        /// <summary>
        /// Creates the unit of work that brackets the loads and the save in each Handle call.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientReferenceRepository _materialRecipientReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly RecipientRepository _recipientRepository;

        /// <summary>
        /// The collaborators are stored as given, and none is validated.
        /// </summary>
        public CreateRecipientReferenceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientReferenceRepository materialRecipientReferenceRepository,
            MaterialRepository materialRepository,
            RecipientRepository recipientRepository)
        {
            _factory = factory;
            _materialRecipientReferenceRepository = materialRecipientReferenceRepository;
            _materialRepository = materialRepository;
            _recipientRepository = recipientRepository;
        }

        /// <summary>
        ///     Invokes the business logic for create material recipient reference command.
        /// </summary>
        /// <param name="request">Create material recipient reference command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Id of the created material recipient reference.</returns>
        public async Task<long> Handle(CreateMaterialRecipientReferenceCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = new MaterialRecipientReference();
                // The mapper writes before the two loaded references are assigned, so Material and
                // Recipient end up as the loaded instances whatever the mapper set.
                MaterialRecipientReferenceMapper.MapToDomain(request.MaterialRecipientReferenceDto, model);
                // Only the nested Id is used. The two loads run one after another, and an
                // exception in either leaves the entity unsaved.
                model.Material =
                    await _materialRepository.LoadAsync(request.MaterialRecipientReferenceDto.Material.Id, cancellationToken);
                model.Recipient =
                    await _recipientRepository.LoadAsync(request.MaterialRecipientReferenceDto.Recipient.Id, cancellationToken);
                // This is saved before Complete. If it throws, Complete is skipped and the unit of
                // work is disposed uncompleted.
                await _materialRecipientReferenceRepository.SaveAsync(model, cancellationToken);
                worker.Complete();
                // The id is read after the save and Complete, so the caller receives whatever id
                // the entity holds at that point.
                return model.Id;
            }
        }
    }
}
