/*
 * Marks a recipient type as removed by id within one unit of work, with the same load, flag,
 * update and complete sequence used for recipient statuses. Unlike the type's create and update
 * handlers, it translates no database error.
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
    public class DeleteRecipientTypeCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteRecipientTypeCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteRecipientTypeCommandHandler : IRequestHandler<DeleteRecipientTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientTypeRepository _recipientTypeRepository;

        public DeleteRecipientTypeCommandHandler(UnitOfWorkFactory factory, RecipientTypeRepository recipientTypeRepository)
        {
            _factory = factory;
            _recipientTypeRepository = recipientTypeRepository;
        }
        
        public async Task<Unit> Handle(DeleteRecipientTypeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = await _recipientTypeRepository.LoadAsync(request.Id, cancellationToken);

                model.Removed = true;
               
                await _recipientTypeRepository.UpdateAsync(model, cancellationToken);
                
                // Any exception before this line, from LoadAsync or UpdateAsync, skips completion
                // and reaches the caller as thrown.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
