/*
 * Implements IEventStoreLogger without adding any members of its own.
 */
namespace ZalmeMex.Events.Store
{
    public class NullLogger : IEventStoreLogger
    {
    }
}
