using System.Threading.Tasks;

namespace ZalmeMex.Events.Projections
{
    /// <summary>
    /// Event processor responsible for fetching events from events store
    /// and dispatching them to related projections.
    /// </summary>
    public interface IEventProcessor
    {
        /// <summary>
        /// Start fetching & processing events. When all events are projected 
        /// the processor will wait for new events to arrive.
        /// This process will repeat until you call Stop method.
        /// </summary>
        Task RunContinuously();

        /// <summary>
        /// Start fetching & processing events until there are no new
        /// events to project. When this method returns all events are projected.
        /// </summary>
        Task RunUntilNoNewEventsAvailable();

        /// <summary>
        /// Stop processing events.
        /// </summary>
        Task Stop();
    }
}
