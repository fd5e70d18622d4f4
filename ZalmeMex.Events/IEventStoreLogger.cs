namespace ZalmeMex.Events
{
    /// <summary>
    /// Event store logger.
    /// </summary>
    public interface IEventStoreLogger
    {
    }
}
