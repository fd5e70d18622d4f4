namespace ZalmeMex.Common.Enums.Event
{
    /// <summary>
    /// Event sources from Pc (0) to Own (5); Pc is the default.
    /// </summary>
    public enum EventSource
    {
        Pc,
        Normal,
        ManualOrHtml,
        Wspp,
        System,
        Own
    }
}
