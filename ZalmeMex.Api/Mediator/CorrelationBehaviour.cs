/*
 * MediatR pipeline step that fills in missing correlation and request ids on a BaseRequest from
 * HttpContext.Items before the handler runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Http;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Api.Mediator
{
    public class CorrelationBehaviour<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
        where TRequest : BaseRequest<TResult>
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public CorrelationBehaviour(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        public Task<TResult> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResult> next)
        {
            // An id already set by the caller is kept. Otherwise the HTTP item is used, and
            // outside a request or without the item a fresh Guid is generated, so CorrelationId
            // never stays empty.
            if (request.CorrelationId.Equals(Guid.Empty))
            {
                if (_httpContextAccessor.HttpContext != null &&
                    _httpContextAccessor.HttpContext.Items.TryGetValue("CorrelationId", out var correlationId))
                {
                    request.CorrelationId = (Guid)correlationId;
                }
                else
                {
                    request.CorrelationId = Guid.NewGuid();
                }
            }

            // Unlike the correlation id, RequestId stays Guid.Empty when there is no matching HTTP
            // item. The stored item must be a boxed Guid, or the cast throws.
            if (request.RequestId.Equals(Guid.Empty) && _httpContextAccessor.HttpContext != null &&
                _httpContextAccessor.HttpContext.Items.TryGetValue("RequestId", out var requestId))
            {
                request.RequestId = (Guid)requestId;
            }

            return next();
        }
    }
}
