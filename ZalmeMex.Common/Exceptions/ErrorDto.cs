namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// Body of an API error answer.
    /// </summary>
    public class ErrorDto
    {
        public ErrorType ErrorType { get; set; }

        public string Message { get; set; }
    }
}
