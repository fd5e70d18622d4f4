/*
 * Pipeline step that, for correlated requests whose type implements IProgressReportingRequest<T>,
 * sets the request's ProgressChannel to a new SignalR channel tied to the request id before the
 * handler runs. Requests without that interface pass straight through. Because the generic
 * argument is known only at run time, SignalRChannelAssigner makes the assignment through a
 * compiled expression, built once per progress type and then cached.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.SignalR;
using ZalmeMex.Api.Hubs;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Api.Mediator
{
    public class ProgressNotificationsSignalRChannelBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
        where TRequest : ICorrelatedRequest
    {
        private readonly IHubContext<ProgressNotificationsHub> _progressNotificationsHubContext;

        public ProgressNotificationsSignalRChannelBehavior(IHubContext<ProgressNotificationsHub> progressNotificationsHubContext)
        {
            _progressNotificationsHubContext = progressNotificationsHubContext;
        }

        public Task<TResult> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResult> next)
        {
            // SingleOrDefault throws if the type implements the interface for two different
            // progress types.
            var progressReportingIface = typeof(TRequest).GetInterfaces()
                .SingleOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IProgressReportingRequest<>));

            if (progressReportingIface == null)
            {
                return next();
            }

            SignalRChannelAssigner.SetChannel(progressReportingIface, request, request.RequestId, _progressNotificationsHubContext);

            return next();
        }
    }

    internal static class SignalRChannelAssigner
    {
        private static readonly
            ConcurrentDictionary<Type, Action<object, Guid, IHubContext<ProgressNotificationsHub>>>
            ChannelSettersCache = new ConcurrentDictionary<Type, Action<object, Guid, IHubContext<ProgressNotificationsHub>>>();

        internal static void SetChannel(Type progressReportingIface, object request, Guid operationId,
            IHubContext<ProgressNotificationsHub> hubContext)
        {
            // The cache key is the progress type, not the request type, so all requests that
            // report the same T share one setter.
            var progressObjectType = progressReportingIface.GenericTypeArguments[0];

            if (ChannelSettersCache.TryGetValue(progressObjectType, out var cachedSetter))
            {
                cachedSetter(request, operationId, hubContext);
            }
            else
            {
                // For a request implementing IProgressReportingRequest<Foo>, the compiled delegate
                // does the same as ((IProgressReportingRequest<Foo>)request).ProgressChannel = new
                // ProgressNotificationsSignalRChannel<Foo>(requestId, hubContext).
                var channelType = typeof(ProgressNotificationsSignalRChannel<>).MakeGenericType(progressObjectType);
                var constructorInfo =
                    channelType.GetConstructor(new[] { typeof(Guid), typeof(IHubContext<ProgressNotificationsHub>) });
                var pi =
                    progressReportingIface.GetProperty(nameof(IProgressReportingRequest<int>.ProgressChannel));
                var requestParameter = Expression.Parameter(typeof(object), "request");
                var requestIdParameter = Expression.Parameter(typeof(Guid), "requestId");
                var hubContextParameter = Expression.Parameter(typeof(IHubContext<ProgressNotificationsHub>), "hubContext");
                var callPi = Expression.Call(
                    Expression.Convert(requestParameter, progressReportingIface),
                    pi.GetSetMethod(),
                    Expression.New(constructorInfo, requestIdParameter, hubContextParameter));
                var setter =
                    Expression.Lambda<Action<object, Guid, IHubContext<ProgressNotificationsHub>>>(callPi,
                            requestParameter, requestIdParameter, hubContextParameter)
                        .Compile();
                // If two threads meet an uncached type at once, both may compile a setter; the
                // indexer keeps the last one, and either delegate does the same work.
                ChannelSettersCache[progressObjectType] = setter;
                setter(request, operationId, hubContext);
            }
        }
    }
}
