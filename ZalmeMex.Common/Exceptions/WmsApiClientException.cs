namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// An error raised by the API client from the answer of the API.
    /// </summary>
    public class WmsApiClientException : WmsException
    {
        public WmsApiClientException()
        {
        }

        public WmsApiClientException(string message)
            : base(message)
        {
        }
    }
}
