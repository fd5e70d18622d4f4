/*
 * SharedError wraps a Fault. Detail wraps Errors, which wraps an ErrorDetail carrying a severity
 * string and a PrimaryErrorCode with its code and description.
 */
namespace ZalmeMex.Logic.Helpers.Ups
{
    public class PrimaryErrorCode
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class ErrorDetail
    {
        public string Severity { get; set; }
        public PrimaryErrorCode PrimaryErrorCode { get; set; }
    }

    public class Errors
    {
        public ErrorDetail ErrorDetail { get; set; }
    }

    public class Detail
    {
        public Errors Errors { get; set; }
    }

    public class SharedError
    {
        public Fault Fault { get; set; }
    }
}
