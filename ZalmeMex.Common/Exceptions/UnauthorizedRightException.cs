namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The user lacks the right the request needs.
    /// </summary>
    public class UnauthorizedRightException : UnauthorizedException
    {
        public UnauthorizedRightException(string message)
            : base(message)
        {
        }
    }
}
