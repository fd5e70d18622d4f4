using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialRecipientReferences
{
    /// <summary>
    ///     Delete material recipient reference.
    /// </summary>
    public class DeleteMaterialRecipientReferenceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material recipient reference deletion command.
        /// </summary>
        /// <param name="id">Material recipient reference id</param>
        public DeleteMaterialRecipientReferenceCommand(long id)
        {
            // The id alone identifies the row to remove. No other data is needed.
            Id = id;
        }

        /// <summary>
        ///     Material recipient reference id
        /// </summary>
        public long Id { get; set; }
    }

    /// <summary>
    ///     Delete material recipient reference request handler.
    /// </summary>
    public class DeleteRecipientReferenceCommandHandler : IRequestHandler<DeleteMaterialRecipientReferenceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientReferenceRepository _materialRecipientReferenceRepository;

        public DeleteRecipientReferenceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientReferenceRepository materialRecipientReferenceRepository)
        {
            _factory = factory;
            _materialRecipientReferenceRepository = materialRecipientReferenceRepository;
        }

        /// <summary>
        ///     Invokes the business logic for delete material recipient reference command.
        /// </summary>
        /// <param name="request">Delete material recipient reference command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Unit object.</returns>
        public async Task<Unit> Handle(DeleteMaterialRecipientReferenceCommand request, CancellationToken cancellationToken)
        {
            // The lookup and the delete share one unit of work, so they commit together or not at
            // all.
            using (var worker = _factory.Create())
            {
                // The entity is fetched first because the repository's delete takes the entity,
                // not an id.
                var model = await _materialRecipientReferenceRepository.GetAsync(request.Id, cancellationToken);
                // The removal takes effect only if the worker completes. An exception here
                // discards it.
                await _materialRecipientReferenceRepository.DeleteAsync(model, cancellationToken);
                // Unlike the price commands, this one schedules no recalculation of effective
                // prices.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
