/*
 * Settings an event processor is built from: the IDbProvider to read from, page size, interval,
 * retry and resume values, a default identity, the projections to run, known event types and a
 * logger.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Projections
{
    public interface IEventProcessorConfiguration
    {
        IDbProvider DbProvider { get; set; }
        int FetcherPageSize { get; set; }
        TimeSpan FetcherIntervalMin { get; set; }
        int RetryCount { get; set; }
        TimeSpan ResumeAfter { get; set; }
        DefaultUserIdentity DefaultIdentity { get; set; }

        /// <summary>
        /// The default of false is bound at each call site from this declaration, so callers that
        /// omit the argument pass false.
        /// </summary>
        void ProjectWith(Type projectionType, Func<IProjection> projectionActivator, bool markProgressAfterEachEvent = false);

        void RegisterEventTypes(IEnumerable<Type> types);

        void SetLogger(IEventProcessorLogger logger);
    }
}
