namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The user's session has been closed.
    /// </summary>
    public class UnauthorizedSessionEndException : UnauthorizedException
    {
        public UnauthorizedSessionEndException(string message)
            : base(message)
        {
        }
    }
}
