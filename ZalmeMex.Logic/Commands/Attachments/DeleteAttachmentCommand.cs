/*
 * Marks an attachment as removed instead of deleting it: the handler loads it by id, sets Removed,
 * issues an update and completes the unit of work, returning Unit.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;

namespace ZalmeMex.Logic.Commands.Attachments
{
    public class DeleteAttachmentCommand : UserRequest<Unit>
    {
        public DeleteAttachmentCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteAttachmentCommandHandler : IRequestHandler<DeleteAttachmentCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteAttachmentCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteAttachmentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var attachment = await worker.Session.GetAsync<Attachment>(request.Id, cancellationToken);
                // The row stays in storage with Removed set to true; this handler deletes nothing.
                attachment.Removed = true;
                await worker.Session.UpdateAsync(attachment, cancellationToken);

                // Complete follows the update, so the flag change and the update belong to this
                // one unit of work.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
