/*
 * Applies a MaterialRecipientReferenceDto to an existing MaterialRecipientReference chosen by the
 * command's Id. Inside one unit of work, the handler fetches the entity and lets
 * MaterialRecipientReferenceMapper copy the DTO's values onto it. It then replaces the material
 * and recipient with instances loaded by the DTO's nested ids, saves, and completes. Unlike the
 * recipient price update, it does not record the old recipient or call any helper.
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
    ///     Update material recipient reference.
    /// </summary>
    public class UpdateMaterialRecipientReferenceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material recipient reference update command.
        /// </summary>
        /// <param name="id">Material recipient reference id</param>
        /// <param name="materialRecipientReferenceDto">Material recipient reference</param>
        public UpdateMaterialRecipientReferenceCommand(long id, MaterialRecipientReferenceDto materialRecipientReferenceDto)
        {
            // Both values are stored as given. Handle dereferences the DTO's nested Material and
            // Recipient, so neither may be null.
            MaterialRecipientReferenceDto = materialRecipientReferenceDto;
            Id = id;
        }

        /// <summary>
        /// The handler fetches the record to update by this value and does not read an id from the
        /// DTO to pick it.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        ///     Material recipient reference.
        /// </summary>
        public MaterialRecipientReferenceDto MaterialRecipientReferenceDto { get; set; }
    }

    /// <summary>
    ///     Update material recipient reference request handler.
    /// </summary>
    public class UpdateRecipientReferenceCommandHandler : IRequestHandler<UpdateMaterialRecipientReferenceCommand, Unit>
    {
        /// <summary>
        /// Creates the unit of work that wraps the fetch, the reassignment and the save.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientReferenceRepository _materialRecipientReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly RecipientRepository _recipientRepository;


        /// <summary>
        /// The collaborators are kept unchanged, and none is checked for null.
        /// </summary>
        public UpdateRecipientReferenceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientReferenceRepository materialRecipientReferenceRepository, MaterialRepository materialRepository,
            RecipientRepository recipientRepository)
        {
            _factory = factory;
            _materialRecipientReferenceRepository = materialRecipientReferenceRepository;
            _materialRepository = materialRepository;
            _recipientRepository = recipientRepository;
        } 

        /// <summary>
        ///     Invokes the business logic for update material recipient reference command.
        /// </summary>
        /// <param name="request">Update material recipient reference command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Unit object.</returns>
        public async Task<Unit> Handle(UpdateMaterialRecipientReferenceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The fetched entity is the instance the mapper and the assignments below modify
                // in place.
                var model = await _materialRecipientReferenceRepository.GetAsync(request.Id, cancellationToken);
                // The mapper writes first, so the Material and Recipient assigned after it replace
                // any values it set on those properties.
                MaterialRecipientReferenceMapper.MapToDomain(request.MaterialRecipientReferenceDto, model);
                // The loads run one after another and use only the nested Id values. An exception
                // leaves the fetched entity unsaved.
                model.Material =
                    await _materialRepository.LoadAsync(request.MaterialRecipientReferenceDto.Material.Id, cancellationToken);               
                model.Recipient =
                    await _recipientRepository.LoadAsync(request.MaterialRecipientReferenceDto.Recipient.Id,
                        cancellationToken);
                // Nothing is recorded about the previous recipient before it is overwritten, so it
                // is not available after this point.
                await _materialRecipientReferenceRepository.SaveAsync(model, cancellationToken);
                // Complete is reached only if the save did not throw. Otherwise the unit of work
                // is disposed uncompleted.
                worker.Complete();
            }

            // Unit.Value is returned after the unit of work has been disposed.
            return Unit.Value;
        }
    }
}
