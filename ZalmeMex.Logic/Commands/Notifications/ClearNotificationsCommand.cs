/*
 * Handles a user request with no parameters. Inside one unit of work it loads the requesting user
 * by id, has NotificationHelper clear that user's notifications, and sets the user's notification
 * summary's LastDownload to now if a summary exists.
 */
using System.Linq;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Helpers.Notifications;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using System.Threading.Tasks;
using System.Threading;

namespace ZalmeMex.Logic.Commands.Notifications
{
    public class ClearNotificationsCommand : UserRequest<Unit>
    {
    }

    public class ClearNotificationsCommandHandler : IRequestHandler<ClearNotificationsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly NotificationHelper _notificationHelper;

        public ClearNotificationsCommandHandler(UnitOfWorkFactory factory, NotificationHelper notificationHelper)
        {
            _factory = factory;
            _notificationHelper = notificationHelper;
        }

        public async Task<Unit> Handle(ClearNotificationsCommand request, CancellationToken cancellationToken)
        {
            MobileNotificationSummary summary;

            using (var worker = _factory.Create())
            {

                // The user is loaded through this worker's session, so the summary query below can
                // match on the same entity.
                var user = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken);

                if (user == null)
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);

                await _notificationHelper.ClearNotifications(user);

                summary = await worker.Session.Query<MobileNotificationSummary>().FirstOrDefaultAsync(x => x.UserItem == user, cancellationToken);

                // A missing summary is not created here; only an existing one is stamped.
                if (summary != null)

                    summary.LastDownload = System.DateTime.Now;

                // The summary is changed on an entity this session loaded, and no explicit Update
                // or Flush call is made for it.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
