namespace ZalmeMex.Logic.Events
{
    /// <summary>
    /// Marks the event classes that the event processor registers.
    /// </summary>
    public interface IWmsEvent
    {
    }
}
