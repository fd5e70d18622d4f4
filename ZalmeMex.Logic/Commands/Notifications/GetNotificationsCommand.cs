/*
 * Returns the requesting user's mobile notifications as DTOs, filtered by that user's per-type
 * download settings. The handler gets the user and settings through UserHelper and has
 * NotificationHelper refresh the user's notifications. It then flushes the session, queries every
 * MobileNotification for the user and maps each one to a NotificationMobileDto. A notification is
 * kept only when settings exist and the flag for its type is on.
 */
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Notifications;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.NotificationService;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace ZalmeMex.Logic.Commands.Notifications
{
    public class GetNotificationsCommand : UserRequest<IList<NotificationMobileDto>>
    {
    }

    public class GetNotificationsCommandHandler : IRequestHandler<GetNotificationsCommand, IList<NotificationMobileDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly NotificationHelper _notificationHelper;
        private readonly UserHelper _userHelper;

        public GetNotificationsCommandHandler(UnitOfWorkFactory factory, NotificationHelper notificationHelper, UserHelper userHelper)
        {
            _factory = factory;
            _notificationHelper = notificationHelper;
            _userHelper = userHelper;
        }

        public async Task<IList<NotificationMobileDto>> Handle(GetNotificationsCommand request, CancellationToken cancellationToken)
        {
            List<NotificationMobileDto> result;

            using (var worker = _factory.Create())
            {
                // User and settings come from UserHelper, not from this worker's session.
                var user = await _userHelper.GetUserAsync(request.User.Id);
                var setting = await _userHelper.GetSettingsAsync(request.User.Id);
                await _notificationHelper.UpdateNotifications(user);
                // Complete is called before the flush and the query, and the same session is still
                // used after it.
                worker.Complete();

                // Flushing writes the changes made by UpdateNotifications before the query below
                // reads the notification rows.
                await worker.Session.FlushAsync(cancellationToken);

                // The query is deferred and runs when the foreach enumerates it.
                var notifications =
                    worker.Session.Query<MobileNotification>()
                        .Where(x => x.UserItem == user);

                result = new List<NotificationMobileDto>();
                foreach (var item in notifications)
                {
                    NotificationMobileDto dto = new NotificationMobileDto
                    {
                        NumberOfItems = item.NumberOfItems,
                        Text = item.Text
                    };

                    // A continue inside a case skips the Add below and moves on to the next
                    // notification. For example, with the Delivery flag on and the Shipping flag
                    // off, a user holding one Delivery and one Shipping notification gets a list
                    // with only the Delivery DTO.
                    switch (item.Type)
                    {
                        case MobileNotificationTypeEnum.Delivery:
                            dto.NotificationType = NotificationTypeEnumMobileDto.Delivery;

                            // With no settings row, every Delivery, Shipping and Task notification
                            // is skipped, so the result is an empty list.
                            if (setting == null)
                                continue;
                            if (!setting.DownloadNotificationsDelivery)
                                continue;
                            break;

                        case MobileNotificationTypeEnum.Shipping:
                            dto.NotificationType = NotificationTypeEnumMobileDto.Shipping;
                            if (setting == null)
                                continue;
                            if (!setting.DownloadNotificationsShipping)
                                continue;
                            break;

                        case MobileNotificationTypeEnum.Task:
                            dto.NotificationType = NotificationTypeEnumMobileDto.Task;
                            if (setting == null)
                                continue;
                            if (!setting.DownloadNotificationsTask)
                                continue;
                            break;

                        default:
                            // Any other type aborts the whole request, and no partial list is
                            // returned.
                            throw new ArgumentOutOfRangeException();
                    }
                   
                    result.Add(dto);
                }

                return result;
            }
        }
    }
}
