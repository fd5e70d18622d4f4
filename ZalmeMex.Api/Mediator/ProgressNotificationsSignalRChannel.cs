using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json;
using Microsoft.AspNetCore.SignalR;
using ZalmeMex.Api.Hubs;

namespace ZalmeMex.Api.Mediator
{
    /// <summary>
    /// Observer that forwards progress values for one request to the SignalR group named after that
    /// request's id. Each OnNext, OnCompleted and OnError call becomes a (kind, JSON) pair on an
    /// internal subject. A subscription made in the constructor sends each pair as a
    /// ReceiveNotification message. Dispose ends both the subject and that subscription.
    /// </summary>
    internal class ProgressNotificationsSignalRChannel<T> : IObserver<T>, IDisposable
    {
        private readonly Subject<(string, string)> _notificationsStream = new Subject<(string, string)>();
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public ProgressNotificationsSignalRChannel(Guid requestId, IHubContext<ProgressNotificationsHub> hubContext)
        {
            _disposable.Add(_notificationsStream);
            // TakeUntil relays the first pair whose kind is not next and then stops, so one
            // completed or error message is sent and anything pushed after it is dropped.
            _disposable.Add(_notificationsStream.AsObservable()
                .TakeUntil(notification => notification.Item1 != "next")
                .SelectMany((notification, seq) => Observable.FromAsync(
                    () => hubContext.Clients.Group(requestId.ToString())
                        .SendAsync("ReceiveNotification",
                            requestId,
                            notification.Item1,
                            seq,
                            notification.Item2)))
                .Subscribe());
        }

        public virtual void OnNext(T progress) => _notificationsStream.OnNext(
            ("next", JsonSerializer.Serialize(progress)));

        public void OnCompleted() => _notificationsStream.OnNext(("completed", null));
        
        public void OnError(Exception error) => _notificationsStream.OnNext(("error", JsonSerializer.Serialize(new { error.Message })));

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
