/*
 * Updates an existing MaterialReference chosen by the command's Id. Inside one unit of work, the
 * handler fetches the entity and assigns a material and a reference type loaded by the DTO's
 * nested ids. Only then does it let MaterialReferenceMapper copy the DTO's values, after which it
 * stores the result with UpdateAsync and completes. The mapper runs after the reference
 * assignments here, the reverse of the other update handlers.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;


namespace ZalmeMex.Logic.Commands.MaterialReferences
{
    /// <summary>
    ///     Update material reference.
    /// </summary>
    public class UpdateMaterialReferenceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material reference update command.
        /// </summary>
        /// <param name="id">Material reference id</param>
        /// <param name="materialReferenceDto">Material reference</param>
        public UpdateMaterialReferenceCommand(long id, MaterialReferenceDto materialReferenceDto)
        {
            // Both values are stored as given. Handle reads the DTO's nested Material and
            // ReferenceType ids, so neither may be null.
            MaterialReferenceDto = materialReferenceDto;
            Id = id;
        }

        /// <summary>
        /// The handler fetches the record to update by this value alone.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        ///     Material reference.
        /// </summary>
        public MaterialReferenceDto MaterialReferenceDto { get; set; }
    }

    /// <summary>
    ///     Update material reference request handler.
    /// </summary>
    public class UpdateReferenceCommandHandler : IRequestHandler<UpdateMaterialReferenceCommand, Unit>
    {
        /// <summary>
        /// Creates the unit of work that wraps the fetch, the loads and the update.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialReferenceRepository _materialReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ReferenceTypeRepository _referenceTypeRepository;


        /// <summary>
        /// The collaborators are stored as passed, and none is validated.
        /// </summary>
        public UpdateReferenceCommandHandler(UnitOfWorkFactory factory,
            MaterialReferenceRepository materialReferenceRepository, MaterialRepository materialRepository,
            ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _materialReferenceRepository = materialReferenceRepository;
            _materialRepository = materialRepository;
            _referenceTypeRepository = referenceTypeRepository;
        }

        /// <summary>
        ///     Invokes the business logic for update material reference command.
        /// </summary>
        /// <param name="request">Update material reference command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Unit object.</returns>
        public async Task<Unit> Handle(UpdateMaterialReferenceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = await _materialReferenceRepository.GetAsync(request.Id, cancellationToken);
                // The material is assigned before the mapper runs, so if the mapper also writes
                // Material, its value is what remains.
                model.Material =
                    await _materialRepository.LoadAsync(request.MaterialReferenceDto.Material.Id, cancellationToken);

                // Loaded after the material and likewise assigned before mapping. An exception in
                // either load leaves the entity unchanged in storage.
                model.ReferenceType =
                    await _referenceTypeRepository.LoadAsync(request.MaterialReferenceDto.ReferenceType.Id,
                        cancellationToken);
                // Because this runs last, any property it writes, including ones just assigned
                // above, holds that value when UpdateAsync is called.
                MaterialReferenceMapper.MapToDomain(request.MaterialReferenceDto, model);
                // UpdateAsync is used here, where the other handlers call SaveAsync.
                await _materialReferenceRepository.UpdateAsync(model, cancellationToken);
                // Complete is reached only if the update did not throw. Otherwise the using block
                // disposes the unit of work uncompleted.
                worker.Complete();
            }

            // MediatR's empty result is returned after the unit of work is disposed.
            return Unit.Value;
        }
    }
}
