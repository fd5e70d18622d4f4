/*
 * Drives one projection track per registered projection type, each built from the shared
 * configuration, database provider and event type map. RunContinuously logs the start, initializes
 * all tracks together and then starts each one. The tracks keep running until Stop, which stops
 * them all in parallel and logs before and after. RunUntilNoNewEventsAvailable watches the
 * combined status streams of the tracks and stops the processor once every track is idle after an
 * empty page, or once every track has stopped. Build is the entry point: it fills a fresh
 * configuration, validates it and constructs the processor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using ZalmeMex.Events.Db;
using ZalmeMex.Common.Context;

namespace ZalmeMex.Events.Projections
{
    public class EventProcessor : IEventProcessor
    {
        private readonly IDbProvider _dbProvider;
        internal EventProcessorConfiguration Configuration { get; }

        /// <summary>
        /// Keyed by projection type, so Add would throw on a duplicate. The configuration already
        /// rejects duplicate registrations.
        /// </summary>
        readonly IDictionary<Type, ProjectionTrack> _tracks = new Dictionary<Type, ProjectionTrack>();
        /// <summary>
        /// Assigning a new subscription disposes the previous one, so a second
        /// RunUntilNoNewEventsAvailable call replaces the earlier watcher.
        /// </summary>
        readonly SerialDisposable _statusesSubscription = new SerialDisposable();

        internal EventProcessor(EventProcessorConfiguration configuration)
        {
            Configuration = configuration;
            _dbProvider = configuration.DbProvider;

            Func<OperationContext> getOperationContext;
            // With a default identity, each call of the delegate builds a new authenticated
            // context. Otherwise tracks get whatever OperationContext.Get returns.
            if (configuration.DefaultIdentity != null)
            {
                getOperationContext = () => OperationContext.WithAuthenticatedUser(
                    new AuthenticatedUserInfo(configuration.DefaultIdentity.Id, configuration.DefaultIdentity.FirstName, configuration.DefaultIdentity.LastName));
            }
            else
            {
                getOperationContext = OperationContext.Get;
            }

            foreach (var projectionEntry in configuration.Projections)
            {
                _tracks.Add(projectionEntry.ProjectionType, new ProjectionTrack(projectionEntry, _dbProvider, configuration.EventTypes, this, getOperationContext));
            }
        }

        /// <summary>
        /// Start fetching & processing events. When all events are projected 
        /// the processor will wait for new events to arrive.
        /// This process will repeat until you call Stop method.
        /// </summary>
        public async Task RunContinuously()
        {
            Configuration.Logger.Starting();
            // Every track is initialized before any track starts.
            await ProjectionTrack.InitializeTracks(_dbProvider, _tracks.Values);
            foreach (var track in _tracks.Values)
            {
                track.Start();
            }
        }

        /// <summary>
        /// Start fetching & processing events until there are no new
        /// events to project. When this method returns all events are projected.
        /// </summary>
        public async Task RunUntilNoNewEventsAvailable()
        {
            var taskCompletionsSource = new TaskCompletionSource<bool>();

            // The watcher is set up before RunContinuously so it is already listening when the
            // tracks begin reporting status.
            _statusesSubscription.Disposable = _tracks
                .Select(x => x.Value)
                .Select(x => x.StatusStream)
                .CombineLatest()
                .Where(statuses => statuses.All(s => s == ProjectionTrackStatus.WaitingForEventsAfterEmptyPage) || statuses.All(s => s == ProjectionTrackStatus.Stopped))
                .Take(1)
                .ObserveOn(ThreadPoolScheduler.Instance)
                .SelectMany(async _ =>
                {
                    // ObserveOn moves Stop onto the thread pool, away from the status callback.
                    // Take(1) means Stop runs at most once per watcher.
                    await Stop();
                    return Unit.Default;
                })
                .Subscribe(_ => { taskCompletionsSource.SetResult(true); });

            await RunContinuously();
            // Completes only after the status condition fires and Stop has finished.
            await taskCompletionsSource.Task;
        }


        /// <summary>
        /// Stop processing events.
        /// </summary>
        public async Task Stop()
        {
            Configuration.Logger.Stopping();

            // Tracks stop concurrently, and Stopped is logged only after all of them finish.
            await Task.WhenAll(_tracks.Values.Select(t => t.Stop()));

            Configuration.Logger.Stopped();
        }

        /// <summary>
        /// Validate runs after the caller's setup action and before the processor is constructed.
        /// </summary>
        public static IEventProcessor Build(Action<IEventProcessorConfiguration> action)
        {
            var configuration = new EventProcessorConfiguration();
            action(configuration);
            configuration.Validate();
            return new EventProcessor(configuration);
        }
    }
}
