/*
 * Soft-deletes a document number by its Id. The handler loads the entity inside a unit of work and
 * refuses with a WmsException when it has no parent. Otherwise it sets the Removed flag, updates
 * the entity and commits.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;

namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    public class DeleteDocumentNumberCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteDocumentNumberCommand(long id)
        {
            Id = id;
        }

    }

    public class DeleteDocumentNumberCommandHandler : IRequestHandler<DeleteDocumentNumberCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public DeleteDocumentNumberCommandHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<Unit> Handle(DeleteDocumentNumberCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var entity = await _documentNumberRepository.GetAsync(request.Id, cancellationToken);
                // A number with a null Parent counts as a base number. Throwing here skips
                // Complete, so nothing is committed.
                if (entity.Parent == null)
                {
                    throw new WmsException($"Cannot remove base document number Id: {entity.Id}!");
                }

                // The row is kept, and only the Removed flag marks it as deleted.
                entity.Removed = true;

                await _documentNumberRepository.UpdateAsync(entity, cancellationToken);

                worker.Complete();
            }

            // Unit.Value signals completion to mediator callers with no payload.
            return Unit.Value;
        }
    }
}
