/*
 * Marks a recipient status as removed by id. The status is loaded, its Removed flag is set and the
 * change is written through the repository, all in one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class DeleteRecipientStatusCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteRecipientStatusCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteRecipientStatusCommandHandler : IRequestHandler<DeleteRecipientStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientStatusRepository _recipientStatusRepository;

        public DeleteRecipientStatusCommandHandler(UnitOfWorkFactory factory, RecipientStatusRepository recipientStatusRepository)
        {
            _factory = factory;
            _recipientStatusRepository = recipientStatusRepository;
        }
        
        public async Task<Unit> Handle(DeleteRecipientStatusCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = await _recipientStatusRepository.LoadAsync(request.Id, cancellationToken);
                
                model.Removed = true;

                await _recipientStatusRepository.UpdateAsync(model, cancellationToken);
                
                // Reached only after UpdateAsync returns. If loading or updating throws,
                // completion is skipped and the exception reaches the caller unchanged, since
                // there is no catch.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
