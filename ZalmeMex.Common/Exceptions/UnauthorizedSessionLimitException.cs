namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The number of sessions the licence allows has been reached.
    /// </summary>
    public class UnauthorizedSessionLimitException : UnauthorizedException
    {
        public UnauthorizedSessionLimitException(string message)
            : base(message)
        {
        }
    }
}
