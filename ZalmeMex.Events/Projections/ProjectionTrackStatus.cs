/*
 * States a projection track passes through; Created is value 0, the enum's default.
 */
namespace ZalmeMex.Events.Projections
{
    public enum ProjectionTrackStatus
    {
        Created,
        Running,
        WaitingForEventsAfterEmptyPage,
        WaitingAfterError,
        Stopped
    }
}
