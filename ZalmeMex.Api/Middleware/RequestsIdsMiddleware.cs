using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace ZalmeMex.Api.Middleware
{
    /// <summary>
    /// Takes the ids that the API client sends in the X-Correlation-ID and X-Request-ID headers and
    /// keeps them in HttpContext.Items as "CorrelationId" and "RequestId", where CorrelationBehaviour
    /// puts them on the request; the request id names the progress notification group.
    /// </summary>
    public class RequestsIdsMiddleware
    {
        public const string CorrelationIdHeader = "X-Correlation-ID";
        public const string RequestIdHeader = "X-Request-ID";

        private readonly RequestDelegate _next;

        public RequestsIdsMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public Task Invoke(HttpContext context)
        {
            if (Guid.TryParse(context.Request.Headers[CorrelationIdHeader], out var correlationId))
            {
                context.Items["CorrelationId"] = correlationId;
            }

            if (Guid.TryParse(context.Request.Headers[RequestIdHeader], out var requestId))
            {
                context.Items["RequestId"] = requestId;
            }

            return _next(context);
        }
    }

    public static class RequestsIdsMiddlewareExtensions
    {
        public static IApplicationBuilder UseRequestsIds(this IApplicationBuilder app)
        {
            return app.UseMiddleware<RequestsIdsMiddleware>();
        }
    }
}
