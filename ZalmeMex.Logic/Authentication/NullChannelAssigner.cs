/*
 * Sets a request's ProgressChannel property to an observer that ignores every notification. The
 * caller passes the closed IProgressReportingRequest<T> interface found on the request, and T
 * selects a cached setter. On a miss, the setter is built from an expression tree, compiled,
 * stored and then run.
 */
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;

namespace ZalmeMex.Logic.Authentication;

internal static class NullChannelAssigner
{
    /// <summary>
    /// Keyed by notification type, which alone determines the interface the setter casts to;
    /// concurrent misses may each compile a setter, and the last write wins.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, Action<object>> ChannelSettersCache = new();

    internal static void SetChannel(Type progressReportingIface, object request)
    {
        var notificationType = progressReportingIface.GenericTypeArguments[0];

        if (ChannelSettersCache.TryGetValue(notificationType, out var setter))
        {
            setter(request);
            return;
        }
        
        var ctor = typeof(NullChannel<>).MakeGenericType(notificationType).GetConstructor(Type.EmptyTypes);
        var prop = progressReportingIface.GetProperty("ProgressChannel");

        var arg = Expression.Parameter(typeof(object), "request");
        var call = Expression.Convert(arg, progressReportingIface);
        var @new = Expression.New(ctor);
        var setChannel = Expression.Call(call, prop.GetSetMethod(), @new);
        // Equivalent to request => ((IProgressReportingRequest<T>)request).ProgressChannel = new
        // NullChannel<T>(), so every call gets a fresh observer.
        var lamd = Expression.Lambda<Action<object>>(setChannel, arg);
        var compiled = lamd.Compile();

        ChannelSettersCache[notificationType] = compiled;
        compiled(request);
    }

    internal class NullChannel<T> : IObserver<T>
    {
        public void OnNext(T value)
        {
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }
    }
}
