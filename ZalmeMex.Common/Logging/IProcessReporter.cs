using System.Threading.Tasks;

namespace ZalmeMex.Common.Logging
{
    /// <summary>
    /// Receives the progress, warnings and errors of a long-running process, such as a worker
    /// run.
    /// </summary>
    public interface IProcessReporter
    {
        Task ReportProgress(string message, int percent = 0, string materialReference = null, string documentNumber = null);

        Task ReportError(string message);

        Task ReportWarning(string message);
    }
}
