/*
 * Deletes a recipient by flagging it as removed and updating it, rather than deleting its row, and
 * then records a delete event. The recipient is loaded by id, flagged, updated and passed to the
 * event recorder before the unit of work is completed. The flag and the event registration
 * therefore belong to the same unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class DeleteRecipientCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteRecipientCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteRecipientCommandHandler : IRequestHandler<DeleteRecipientCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly EventRecorderOld _eventRecorder;

        public DeleteRecipientCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository, EventRecorderOld eventRecorder)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _eventRecorder = eventRecorder;
        }
        
        public async Task<Unit> Handle(DeleteRecipientCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var recipient = await _recipientRepository.FindByIdAsync(request.Id, true, cancellationToken);
                
                recipient.Removed = true;
                await _recipientRepository.UpdateAsync(recipient, cancellationToken);

                // Called before Complete, so a failure while recording the event leaves the unit
                // of work uncompleted as well.
                await _eventRecorder.RegisterRecipientDelete(recipient);
                
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
