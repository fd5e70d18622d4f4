/*
 * Updates an existing reference type in one unit of work. The command carries the target id and a
 * DTO. The handler fetches the stored entity, forces the DTO's Id to the command id, maps the DTO
 * onto the entity and updates it. Database exceptions are not caught here and reach the caller as
 * they are.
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

namespace ZalmeMex.Logic.Commands.ReferenceTypes
{
    public class UpdateReferenceTypeCommand : UserRequest<Unit>
    {
        public UpdateReferenceTypeCommand(long id, ReferenceTypeDto referenceTypeDto)
        {
            Id = id;
            ReferenceTypeDto = referenceTypeDto;
        }

        public long Id { get; set; }
        /// <summary>
        /// Id is the one that counts: the handler overwrites ReferenceTypeDto.Id with it before
        /// mapping.
        /// </summary>
        public ReferenceTypeDto ReferenceTypeDto { get; set; }
    }

    /// <summary>
    /// Updates the reference type of request.Id by mapping the DTO onto the stored entity.
    /// </summary>
    internal class UpdateReferenceTypeCommandHandler : IRequestHandler<UpdateReferenceTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public UpdateReferenceTypeCommandHandler(UnitOfWorkFactory factory, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<Unit> Handle(UpdateReferenceTypeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The stored type of request.Id is mapped over in place; the mapper copies the Id,
                // so it is set first.
                var model = await _referenceTypeRepository.GetAsync(request.Id, cancellationToken);
                // This writes into the request's own DTO, so the caller's object also ends up with
                // Id equal to request.Id. For example, a DTO sent with Id 5 for request Id 7
                // leaves the handler with Id 7.
                request.ReferenceTypeDto.Id = request.Id;
                ReferenceTypeMapper.MapToDomain(request.ReferenceTypeDto, model);

                // UpdateAsync runs before Complete, so a failure here leaves the unit of work
                // uncompleted when the worker is disposed.
                await _referenceTypeRepository.UpdateAsync(model, cancellationToken);
                worker.Complete();
            }

            // The result is Unit.Value once the update has run and the unit of work has been
            // completed and disposed.
            return Unit.Value;
        }
    }
}
