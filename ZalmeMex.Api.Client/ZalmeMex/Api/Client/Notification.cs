/*
 * Routes server-pushed progress notifications to the observers of one operation. A Notification
 * carries an operation id, topic, sequence number and JSON body. A NotificationsProxy picks a
 * fresh operation id and stores it in an async-local RequestContext, so requests sent afterwards
 * from the same async flow carry it as their request id; it then filters the shared notification
 * stream down to that id. "next" bodies are deserialized and pushed to subscribers, while "error"
 * or "completed" ends the stream and completes the task that WaitForCompletion awaits.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;

namespace ZalmeMex.Api.Client
{
   internal readonly struct Notification
   {
      public Notification(Guid operationId, string notificationTopic, int notificationSeqNumber, string notificationBody)
      {
         OperationId = operationId;
         NotificationTopic = notificationTopic;
         NotificationSeqNumber = notificationSeqNumber;
         NotificationBody = notificationBody;
      }

      public Guid OperationId { get; }
      public string NotificationTopic { get; }
      public int NotificationSeqNumber { get; }
      public string NotificationBody { get; }

      public NotificationType Type
      {
         get
         {
            if (NotificationTopic.Equals("next", StringComparison.OrdinalIgnoreCase))
               return NotificationType.Next;
            if (NotificationTopic.Equals("error", StringComparison.OrdinalIgnoreCase))
               return NotificationType.Error;
            if (NotificationTopic.Equals("completed", StringComparison.OrdinalIgnoreCase))
               return NotificationType.Completion;

            // Topics other than the three above, which are compared case-insensitively, give the
            // enum's default value.
            return default;
         }
      }
   }

   public class NotificationsProxy<TProgressNotification> : IDisposable, IObservable<TProgressNotification>
   {
      private readonly Guid _operationId;
      private readonly RequestContext _requestContext;
      private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
      private readonly Subject<TProgressNotification> _notificationsSubject = new Subject<TProgressNotification>();
      private readonly TaskCompletionSource<bool> _completion = new TaskCompletionSource<bool>();

      internal NotificationsProxy(IObservable<Notification> notificationsStream)
      {
         _operationId = Guid.NewGuid();
         _requestContext = new RequestContext(_operationId);

         // TakeUntil with a predicate still passes on the notification that matches it, so any
         // notification whose type is not Next reaches HandleNotification before the subscription
         // ends.
         notificationsStream
             .Where(n => n.OperationId == _operationId)
             .TakeUntil(n => n.Type != NotificationType.Next)
             .Subscribe(n => HandleNotification(in n));
      }

      private void HandleNotification(in Notification notification)
      {
         // Notifications that arrive while nobody is subscribed are dropped, including an error or
         // completion, and in that case the completion task is not set here.
         if (!_notificationsSubject.HasObservers)
            return;

         if (notification.Type == NotificationType.Next)
         {
            _notificationsSubject.OnNext(JsonSerializer.Deserialize<TProgressNotification>(notification.NotificationBody));
         }
         else if (notification.Type == NotificationType.Error)
         {
            // The error body is deserialized as an Exception and handed to observers; after
            // OnError the subject accepts no further notifications.
            _notificationsSubject.OnError(JsonSerializer.Deserialize<Exception>(notification.NotificationBody));
            _completion.TrySetResult(true);
         }
         else if (notification.Type == NotificationType.Completion)
         {
            _notificationsSubject.OnCompleted();
            _completion.TrySetResult(true);
         }
      }

      public IDisposable Subscribe(IObserver<TProgressNotification> observer)
      {
         var subscription = _notificationsSubject.Subscribe(observer);
         _subscriptions.Add(subscription);

         return subscription;
      }

      /// <summary>
      /// Awaiting a cancelled completion task throws TaskCanceledException. Callers get that after
      /// the token is cancelled or after Dispose.
      /// </summary>
      public async Task WaitForCompletion(System.Threading.CancellationToken token = default, TimeSpan? timeout = null)
      {
         using var tokenRegistration = token.Register(() => _completion.TrySetCanceled());

         if (timeout == null)
         {
            await _completion.Task;
            return;
         }

         using (var timeoutCancellationTokenSource = new System.Threading.CancellationTokenSource())
         {
            // Example: with a 30-second timeout and completion after 5 seconds, the completion
            // task wins, the pending delay is cancelled and the await returns at once. If nothing
            // arrives within 30 seconds, the completion is cancelled, so later waits fail too, and
            // TimeoutException is thrown.
            if (await Task.WhenAny(_completion.Task, Task.Delay(timeout.Value, timeoutCancellationTokenSource.Token)) == _completion.Task)
            {
               timeoutCancellationTokenSource.Cancel();
               await _completion.Task;
            }
            else
            {
               _completion.TrySetCanceled();
               throw new TimeoutException("The operation has timed out.");
            }
         }
      }

      public void Dispose()
      {
         _subscriptions.Dispose();
         _requestContext.Dispose();
         _completion.TrySetCanceled();
      }
   }

   internal class RequestContext : IDisposable
   {
      /// <summary>
      /// Holds the id per async flow: a value set here is seen by code that continues in, or is
      /// started from, the same flow, and not by requests on other flows.
      /// </summary>
      static readonly System.Threading.AsyncLocal<Guid?> RequestId = new System.Threading.AsyncLocal<Guid?>();

      public RequestContext(Guid requestId)
      {
         RequestId.Value = requestId;
      }

      /// <summary>
      /// Creates an id lazily when the flow has none, so every request gets one even without a
      /// proxy. The lock is taken on the shared AsyncLocal object.
      /// </summary>
      public static Guid GetRequestId()
      {
         lock (RequestId)
         {
            RequestId.Value ??= Guid.NewGuid();

            return RequestId.Value.Value;
         }
      }

      public void Dispose()
      {
         RequestId.Value = null;
      }
   }
}
