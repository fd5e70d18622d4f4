using System;

namespace ZalmeMex.Logic.Mediator
{
    /// <summary>
    /// A request that carries its correlation and request ids through the pipeline.
    /// </summary>
    public interface ICorrelatedRequest
    {
        Guid CorrelationId { get; set; }

        Guid RequestId { get; set; }
    }
}
