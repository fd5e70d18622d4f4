using System;

namespace ZalmeMex.Logic.Mediator
{
    /// <summary>
    /// A request whose handler reports progress of type T; the pipeline sets the channel before the
    /// handler runs.
    /// </summary>
    public interface IProgressReportingRequest<T>
    {
        IObserver<T> ProgressChannel { get; set; }
    }
}
