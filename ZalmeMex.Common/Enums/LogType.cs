namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Errors (0) and Error (2) are separate values; Notice is 1 and Warning 3.
    /// </summary>
    public enum LogType
    {
        Errors,
        Notice,
        Error,
        Warning
    }
}
