/*
 * SignalR hub for progress notifications. Clients join a group named by a request id, and
 * SendNotification broadcasts to every connected client rather than to one group.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;

namespace ZalmeMex.Api.Hubs
{
    public class ProgressNotificationsHub : Hub
    {
        public async Task SendNotification(Guid operationId, string topic, int notificationSeqId, string message)
        {
            await Clients.All.SendAsync("ReceiveNotification", operationId, topic, notificationSeqId, message);
        }

        public async Task SubscribeForNotifications(string requestId)
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, requestId);
        }
    }
}
