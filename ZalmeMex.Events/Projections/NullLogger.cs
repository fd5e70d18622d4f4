/*
 * Implements IEventStoreLogger without adding any members of its own.
 */
namespace ZalmeMex.Events.Projections
{
    public class NullLogger : IEventStoreLogger
    {
    }
}
