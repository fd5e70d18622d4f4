/*
 * Keeps one stored notification per user for each of three categories: tasks, delivery intake
 * documents and pending-return shipping documents. Each notification holds a count and a short
 * text of pending items. UpdateNotifications runs the categories the user has enabled, each in its
 * own unit of work. Each update finds or creates its row, recounts items dated after DateCleared,
 * rebuilds Text, moves DateUpdated forward and commits. ClearNotifications sets DateCleared to
 * now, so later updates count only newer items.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using Task = System.Threading.Tasks.Task;

namespace ZalmeMex.Logic.Helpers.Notifications
{


    public class NotificationHelper : IHelper
    {

        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public NotificationHelper(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        /// <summary>
        /// Missing settings skip all three updates. The categories run one after another: delivery,
        /// then shipping, then task. An exception in one propagates, and the later ones do not run.
        /// </summary>
        public async Task UpdateNotifications(User user)
        {
            var setting = await _userHelper.GetSettingsAsync(user.Id);

            if (setting != null && setting.DownloadNotificationsDelivery)
            {
                await UpdateDeliveryNotifications(user);
            }

            if (setting != null && setting.DownloadNotificationsShipping)
            {
                await UpdateShippingNotifications(user);
            }

            if (setting != null && setting.DownloadNotificationsTask)
            {
                await UpdateTaskNotifications(user);
            }
        }

        private async Task UpdateTaskNotifications(User user)
        {
            using (var worker = _factory.Create())
            {
                var notification = await worker.Session.Query<MobileNotification>().FirstOrDefaultAsync(x => x.UserItem == user && x.Type  == MobileNotificationTypeEnum.Task);




                // A new row starts with DateCleared and DateUpdated five days back, so the first
                // run counts recent items; a row created on the 10th counts tasks run since the
                // 5th.
                if (notification == null)
                {
                    notification = new MobileNotification {DateCleared = DateTime.Now.AddDays(-5), DateUpdated = DateTime.Now.AddDays(-5), NumberOfItems = 0, Text = string.Empty, Type = MobileNotificationTypeEnum.Task, UserItem = user};
                    // Save adds the new row to the session, so the Update and Complete below
                    // persist it together with the recount.
                    worker.Session.Save(notification);
                }

                // The query is lazy and runs when the loop enumerates it. It selects this user's
                // new, not yet downloaded tasks whose start-end window contains now and whose run
                // date is at or after the last clear.
                var docs = worker.Session.Query<ZalmeMex.DataModel.Tasks.Task>().Where(x => x.Worker == user && x.DownloadedTime == null && x.TaskStatus == ZalmeMex.Common.Enums.Tasks.TaskStatus.New && x.StartDate <= DateTime.Now && x.EndDate >= DateTime.Now && x.RunDate >= notification.DateCleared );



                // Count and text are rebuilt from scratch on each run, so they reflect the current
                // matches instead of adding to earlier totals.
                notification.NumberOfItems = 0;
                notification.Text = string.Empty;
                foreach (var doc in docs)
                {
                    notification.NumberOfItems += 1;
                    notification.Text += doc.Description + " ";

                    // DateUpdated only moves forward, to the latest run date among matched tasks.
                    if (doc.RunDate > notification.DateUpdated)
                    {
                        notification.DateUpdated = doc.RunDate ?? doc.StartDate;
                    }
                    
                }

                // Text longer than 200 characters is cut to its first 190; a 250-character text
                // becomes 190 characters, while one of exactly 200 is kept.
                if (notification.Text.Length > 200)
                {
                    notification.Text = notification.Text.Substring(0, 190);
                }

                worker.Session.Update(notification);
                worker.Complete();
            }
        }

        private async Task UpdateDeliveryNotifications(User user)
        {
            using (var worker = _factory.Create())
            {
                var notification = await worker.Session.Query<MobileNotification>().FirstOrDefaultAsync(x => x.UserItem == user && x.Type == MobileNotificationTypeEnum.Delivery);
                if (notification == null)
                {
                    notification = new MobileNotification { DateCleared = DateTime.Now.AddDays(-5), DateUpdated = DateTime.Now.AddDays(-5), NumberOfItems = 0, Text = string.Empty, Type = MobileNotificationTypeEnum.Delivery, UserItem = user };
                    worker.Session.Save(notification);
                }

                // Selects intake documents that are new or in progress, shown on mobile devices
                // and planned strictly after the last clear.
                var docs = worker.Session.Query<DeliveryDocument>().Where(x => x.DocumentStatus == DocumentStatus.New || x.DocumentStatus == DocumentStatus.InProgress)
                                    .Where(x => x.DocumentType == DeliveryDocumentType.Intake && x.PlannedDate > notification.DateCleared && x.AvailableOnMobileDevices);

                notification.NumberOfItems = 0;
                notification.Text = string.Empty;
                foreach (var doc in docs)
                {
                    notification.NumberOfItems += 1;
                    notification.Text += doc.Number + " ";

                    // As with tasks, DateUpdated is never lowered; it ends at the latest planned
                    // date among the matched documents.
                    if (doc.PlannedDate > notification.DateUpdated)
                    {
                        notification.DateUpdated = doc.PlannedDate ?? DateTime.Now;
                    }
                }

                // Delivery and shipping texts pass through StringHelper.Shorten with a limit of
                // 100, not the 200/190 cut used for tasks.
                notification.Text = StringHelper.Shorten(notification.Text, 100);
                worker.Session.Update(notification);
                worker.Complete();
            }
        }

        private async Task UpdateShippingNotifications(User user)
        {

            using (var worker = _factory.Create())
            {
                var notification = await worker.Session.Query<MobileNotification>().FirstOrDefaultAsync(x => x.UserItem == user && x.Type == MobileNotificationTypeEnum.Shipping);
                if (notification == null)
                {
                    notification = new MobileNotification { DateCleared = DateTime.Now.AddDays(-5), DateUpdated = DateTime.Now.AddDays(-5), NumberOfItems = 0, Text = string.Empty, Type = MobileNotificationTypeEnum.Shipping, UserItem = user };
                    worker.Session.Save(notification);
                }

                // Same shape as the delivery update, but for pending-return shipping documents
                // that are new or in progress.
                var docs = worker.Session.Query<ShippingDocument>().Where(x => x.DocumentType == ShippingDocumentType.PendingReturn && (x.DocumentStatus == DocumentStatus.New || x.DocumentStatus == DocumentStatus.InProgress))
                    .Where(x => x.PlannedDate > notification.DateCleared && x.AvailableOnMobileDevices);

                notification.NumberOfItems = 0;
                notification.Text = string.Empty;
                foreach (var doc in docs)
                {
                    notification.NumberOfItems += 1;
                    notification.Text += doc.Number + " ";

                    if (doc.PlannedDate > notification.DateUpdated)
                    {
                        notification.DateUpdated = doc.PlannedDate ?? DateTime.Now;
                    }
                }

                notification.Text = StringHelper.Shorten(notification.Text, 100);
                worker.Session.Update(notification);
                worker.Complete();
            }
        }


        /// <summary>
        /// Stamps every notification of the user with the current time as DateCleared. Counts and
        /// texts stay as they are until the next update recounts against the new date.
        /// </summary>
        public async Task ClearNotifications(User user)
        {
            using (var worker = _factory.Create())
            {
                var notifications = worker.Session.Query<MobileNotification>().Where(x => x.UserItem == user);

                foreach (var notification in notifications)
                {
                    notification.DateCleared = DateTime.Now;
                    // Each row is sent with UpdateAsync inside the loop and committed once by
                    // Complete after all rows are stamped.
                    await worker.Session.UpdateAsync(notification);
                }

                worker.Complete();
            }
        }
    }
}
