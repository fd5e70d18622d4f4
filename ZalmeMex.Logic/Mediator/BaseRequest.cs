/*
 * Carries the correlation and request ids for a MediatR request; the correlation id can be
 * assigned only once and reads as Guid.Empty until then.
 */
using System;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Mediator
{
    public class BaseRequest<T> : IRequest<T>, ICorrelatedRequest
    {
        private Guid? _correlationId;

        public Guid CorrelationId
        {
            get => _correlationId ?? Guid.Empty;
            set
            {
                // Any second assignment throws, even of the same value or of Guid.Empty, because
                // HasValue is already true.
                if (_correlationId.HasValue)
                    throw new InvalidOperationException($"CorrelationId {ErrorMessages.CannotBeSetMoreThanOnce}");
                _correlationId = value;
            }
        }

        public Guid RequestId { get; set; }

        [JsonIgnore]
        public bool IsSystemRequest { get; set; }
    }
}
