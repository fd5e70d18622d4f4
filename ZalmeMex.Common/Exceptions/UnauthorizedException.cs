namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The API refused the request because the user is not signed in; without a message of the
    /// API, the sign-in's own (wrong user name or password).
    /// </summary>
    public class UnauthorizedException : WmsApiClientException
    {
        public UnauthorizedException()
            : base(ZalmeMex.Resources.ErrorMessages.WrongUsernameOrPassword)
        {
        }

        public UnauthorizedException(string message)
            : base(message)
        {
        }
    }
}
