namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// The API answered with an error of an API it does not know.
    /// </summary>
    public class WmsUnknownApiException : WmsApiClientException
    {
        public WmsUnknownApiException(string message)
            : base(message)
        {
        }
    }
}
