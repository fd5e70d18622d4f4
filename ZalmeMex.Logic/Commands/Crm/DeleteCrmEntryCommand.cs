/*
 * Deletes a CRM entry. If the entry is its recipient's LastCrmEntry, the recipient is first
 * re-pointed at the next entry and updated, and only then is the entry deleted. All of this runs
 * in one unit of work. Any exception raised inside is replaced by a WmsException saying that the
 * item is linked to other objects.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Crm;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Crm
{
    public class DeleteCrmEntryCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteCrmEntryCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteCrmEntryCommandHandler : IRequestHandler<DeleteCrmEntryCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteCrmEntryCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteCrmEntryCommand request, CancellationToken cancellationToken)
        {
            try
            {
                using (var worker = _factory.Create())
                {
                    var crm = await worker.Session.LoadAsync<CrmEntry>(request.Id, cancellationToken);

                    // The recipient is re-pointed only when the entry being deleted is its last
                    // one. Deleting an older entry leaves the recipient untouched.
                    if (crm.Recipient.LastCrmEntry.Id == request.Id)
                    {
                        // Entries of the recipient are sorted newest first by CreationDate, and
                        // Skip(1) drops the newest. With dates 3, 2 and 1, the entry dated 2
                        // becomes the new last entry. If the recipient has no other entry,
                        // FirstOrDefault returns null and LastCrmEntry becomes null.
                        var lastCrm = worker.Session.Query<CrmEntry>()
                            .Where(x => x.Recipient.Id == crm.Recipient.Id)
                            .OrderByDescending(x => x.CreationDate)
                            .Skip(1)
                            .FirstOrDefault();

                        // The recipient stops pointing at the entry before the delete is issued.
                        crm.Recipient.LastCrmEntry = lastCrm;
                        await worker.Session.UpdateAsync(crm.Recipient, cancellationToken);
                    }

                    await worker.Session.DeleteAsync(crm, cancellationToken);
                    worker.Complete();
                    return Unit.Value;
                }
            }
            catch (Exception)
            {
                throw new WmsException(ErrorMessages.YouCannotDeleteAnItemBecauseItConnectsToOtherObjects);
            }
        }
    }
}
