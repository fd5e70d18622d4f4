using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events.Db;
using ZalmeMex.Common.Context;

namespace ZalmeMex.Events.Projections
{
    /// <summary>
    /// Runs one projection: fetches pages of the event types it consumes after its last seen
    /// sequence id, applies them in order and stores the position under the projection's name.
    /// </summary>
    internal class ProjectionTrack
    {
        private readonly ProjectionEntry _projectionEntry;
        private readonly IDbProvider _dbProvider;
        private readonly IReadOnlyDictionary<string, Type> _eventTypes;
        private readonly EventProcessor _eventProcessor;
        private readonly Func<OperationContext> _getOperationContext;
        private readonly BehaviorSubject<ProjectionTrackStatus> _status = new BehaviorSubject<ProjectionTrackStatus>(ProjectionTrackStatus.Created);

        private CancellationTokenSource _cancellation;
        private Task _running = Task.CompletedTask;
        private string[] _consumedEventTypes;
        private long _lastSeenSeqId;

        public ProjectionTrack(ProjectionEntry projectionEntry, IDbProvider dbProvider, IReadOnlyDictionary<string, Type> eventTypes, EventProcessor eventProcessor, Func<OperationContext> getOperationContext)
        {
            _projectionEntry = projectionEntry;
            _dbProvider = dbProvider;
            _eventTypes = eventTypes;
            _eventProcessor = eventProcessor;
            _getOperationContext = getOperationContext;
        }

        public IObservable<ProjectionTrackStatus> StatusStream => _status.AsObservable();

        private EventProcessorConfiguration Configuration => _eventProcessor.Configuration;

        /// <summary>
        /// Reads the stored positions and the consumed event types. A projection seen for the first
        /// time starts at the beginning, or after the last stored event when it ignores existing
        /// events; that start is stored at once.
        /// </summary>
        public static async Task InitializeTracks(IDbProvider dbProvider, IEnumerable<ProjectionTrack> tracks)
        {
            var positions = await dbProvider.GetProjectionPositions();
            var lastSequenceId = await dbProvider.GetLastSequenceId();

            foreach (var track in tracks)
            {
                using (var projection = track._projectionEntry.GetInstance())
                {
                    // Only registered event types can be read back, so only they are fetched.
                    track._consumedEventTypes = projection.Consumes
                        .Select(t => t.FullName)
                        .Where(track._eventTypes.ContainsKey)
                        .ToArray();
                }

                if (positions.TryGetValue(track._projectionEntry.Name, out var position))
                {
                    track._lastSeenSeqId = position;
                }
                else
                {
                    track._lastSeenSeqId = track._projectionEntry.IgnoreExistingEventsAtStart ? lastSequenceId : 0;
                    await dbProvider.SaveProjectionPosition(track._projectionEntry.Name, track._lastSeenSeqId, CancellationToken.None);
                }
            }
        }

        public void Start()
        {
            _cancellation = new CancellationTokenSource();
            _status.OnNext(ProjectionTrackStatus.Running);
            _running = Task.Run(() => Run(_cancellation.Token));
        }

        public async Task Stop()
        {
            _cancellation?.Cancel();
            await _running;
            _status.OnNext(ProjectionTrackStatus.Stopped);
        }

        /// <summary>
        /// After a full page the next one is fetched at once; after an empty page the track waits
        /// FetcherIntervalMin. A page that can't be fetched or a position that can't be saved pauses
        /// the track for ResumeAfter, then it goes on from the last passed event.
        /// </summary>
        private async Task Run(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    var page = await FetchPage(token);
                    Configuration.Logger.PageFetched(page.Events.Count);

                    if (page.IsEmpty)
                    {
                        _status.OnNext(ProjectionTrackStatus.WaitingForEventsAfterEmptyPage);
                        await Task.Delay(Configuration.FetcherIntervalMin, token);
                        continue;
                    }

                    _status.OnNext(ProjectionTrackStatus.Running);
                    await ProcessPage(page, token);
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                }
                catch (Exception e)
                {
                    Configuration.Logger.ProjectionRetry(e, _projectionEntry.ProjectionType, Configuration.ResumeAfter);
                    _status.OnNext(ProjectionTrackStatus.WaitingAfterError);
                    try
                    {
                        await Task.Delay(Configuration.ResumeAfter, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }
        }

        private async Task<EventPage> FetchPage(CancellationToken token)
        {
            if (_consumedEventTypes.Length == 0)
            {
                return new EventPage(Array.Empty<IEvent>());
            }

            var criteria = new EventRowCriteria(_lastSeenSeqId, Configuration.FetcherPageSize, _consumedEventTypes);
            var rows = await _dbProvider.GetEvents(criteria, token);
            return new EventPage(rows.Select(r => r.ToEvent(_eventTypes[r.EventType])).ToList());
        }

        /// <summary>
        /// Applies the page's events in sequence order. The position is stored after each event or
        /// after the whole page, as the projection was registered. An event that still fails after
        /// all retries is passed over, so it never holds up the events after it.
        /// </summary>
        private async Task ProcessPage(EventPage page, CancellationToken token)
        {
            foreach (var @event in page.Events)
            {
                await ApplyEvent(@event, token);
                _lastSeenSeqId = @event.SequenceId;
                if (_projectionEntry.MarkProgressAfterEachEvent)
                {
                    await _dbProvider.SaveProjectionPosition(_projectionEntry.Name, _lastSeenSeqId, token);
                }
            }

            if (!_projectionEntry.MarkProgressAfterEachEvent)
            {
                await _dbProvider.SaveProjectionPosition(_projectionEntry.Name, _lastSeenSeqId, token);
            }
        }

        /// <summary>
        /// Each attempt gets a fresh projection instance under the processor's operation context.
        /// Failed attempts are retried RetryCount times, waiting 1, 2, 4... seconds; the last
        /// failure is reported through ProjectionError and nothing of the event is applied.
        /// </summary>
        private async Task ApplyEvent(IEvent @event, CancellationToken token)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    using (_getOperationContext())
                    using (var projection = _projectionEntry.GetInstance())
                    {
                        await projection.ApplyEvent(@event, token);
                    }
                    Configuration.Logger.EventProcessed(_projectionEntry.ProjectionType, @event);
                    return;
                }
                catch (Exception e) when (!token.IsCancellationRequested)
                {
                    if (attempt >= Configuration.RetryCount)
                    {
                        Configuration.Logger.ProjectionError(e, _projectionEntry.ProjectionType, @event);
                        return;
                    }

                    var nextAttemptIn = TimeSpan.FromSeconds(Math.Pow(2, attempt));
                    Configuration.Logger.ProjectionRetry(e, _projectionEntry.ProjectionType, nextAttemptIn);
                    await Task.Delay(nextAttemptIn, token);
                }
            }
        }
    }
}
