/*
 * Builds one combined notification for the requesting user and returns it only when something
 * changed since the user's last download. After loading the user and letting NotificationHelper
 * refresh the notifications, it reads or creates the user's MobileNotificationSummary. It then
 * sums NumberOfItems over all notifications and appends a caption for each one. Finally it sets
 * LastDownload to now and returns null when no notification's DateUpdated is later than the
 * previous LastDownload.
 */
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Notifications;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.NotificationService;
using System;
using System.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Users;
using System.Threading.Tasks;
using System.Threading;

namespace ZalmeMex.Logic.Commands.Notifications
{
    public class GetNotificationsSummaryCommand : UserRequest<NotificationMobileDto>
    {

    }

    public class GetNotificationsSummaryCommandHandler : IRequestHandler<GetNotificationsSummaryCommand, NotificationMobileDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly NotificationHelper _notificationHelper;
        private readonly UserHelper _userHelper;

        public GetNotificationsSummaryCommandHandler(UnitOfWorkFactory factory, NotificationHelper notificationHelper, UserHelper userHelper)
        {
            _factory = factory;
            _notificationHelper = notificationHelper;
            _userHelper = userHelper;
        }

        public async Task<NotificationMobileDto> Handle(GetNotificationsSummaryCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var user = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken);

                if (user == null)
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);

                //ustawiam powiadomienia
                await _notificationHelper.UpdateNotifications(user);

                // Flushes the refreshed notifications so the queries below read them.
                await worker.Session.FlushAsync(cancellationToken);

                //zachowane informacje o ostatnim czasie pobrania
                var summary = await worker.Session.Query<MobileNotificationSummary>().FirstOrDefaultAsync(x => x.UserItem == user, cancellationToken);
                // A first-time user gets a summary dated five days back. A notification updated
                // two days ago is then later than LastDownload, so the first call returns a
                // result.
                if (summary == null)
                {
                    summary = new MobileNotificationSummary
                    {
                        UserItem = user,
                        LastDownload = DateTime.Now.AddDays(-5)
                    };
                    await worker.Session.SaveAsync(summary, cancellationToken);
                    // Saving and flushing the new row means the update near the end of the method
                    // works on a persisted summary.
                    await worker.Session.FlushAsync(cancellationToken);
                }

                //wszystkie powiadomienia
                var notifications =
                    worker.Session.Query<MobileNotification>()
                        .Where(x => x.UserItem == user);

                //sumuje
                NotificationMobileDto dto = new NotificationMobileDto();
                // One notification newer than the stored LastDownload is enough to return the DTO.
                bool sendIt = false;
                foreach (var item in notifications)
                {
                    // Text starts null, and string concatenation treats null as empty. With
                    // Delivery 3 and Task 2, NumberOfItems is 5 and Text is the Delivery caption
                    // followed by " [3] ", then the Task caption followed by " [2] ", ending in a
                    // trailing space.
                    dto.NumberOfItems +=  item.NumberOfItems;

                    switch (item.Type)
                    {
                        case MobileNotificationTypeEnum.Delivery:
                            dto.Text += $"{Captions.Delivery} [{item.NumberOfItems}] ";
                            break;

                        case MobileNotificationTypeEnum.Shipping:
                            dto.Text += $"{Captions.Shipp} [{item.NumberOfItems}] ";
                            break;

                        case MobileNotificationTypeEnum.Task:
                            dto.Text += $"{Captions.Task} [{item.NumberOfItems}] ";
                            break;

                        default:
                            // An unknown type aborts the request before LastDownload is advanced.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Compares against the LastDownload read before this loop; it is overwritten
                    // only after the loop.
                    if (item.DateUpdated > summary.LastDownload)
                    {
                        sendIt = true; //sa jakies zmiany od ostatniego odbioru
                    }
                }

                //aktualizacja ostatniego odbioru
                summary.LastDownload = DateTime.Now;
                // LastDownload advances even when null is returned, so the same changes are not
                // reported again on the next call.
                await worker.Session.UpdateAsync(summary, cancellationToken);
                await worker.Session.FlushAsync(cancellationToken);

                worker.Complete();

                // A null result means nothing changed since the previous download.
                return sendIt ? dto : null;
            }
        }
    }
}
