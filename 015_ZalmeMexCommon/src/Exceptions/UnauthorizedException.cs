namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The API refused the request because the user is not signed in.
    /// </summary>
    public class UnauthorizedException : WmsApiClientException
    {
        public UnauthorizedException()
        {
        }

        public UnauthorizedException(string message)
            : base(message)
        {
        }
    }
}
