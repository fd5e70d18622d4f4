/*
 * Logs each request and its response through Serilog. It reads the request body and rewinds it for
 * later handlers. It then swaps the response stream for a memory buffer while the rest of the
 * pipeline runs. When the pipeline returns, the buffered body is logged with the status code and
 * elapsed milliseconds, then copied to the real stream. UseRequestLogger registers the middleware,
 * and its place in the pipeline decides which later handlers are timed and captured.
 */
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Serilog;

namespace ZalmeMex.Api.Middleware
{
    /// <summary>
    /// Logs every request with its body and every response with its status, body and duration;
    /// switched on by Middleware:RequestResponse in log.json.
    /// </summary>
    public class RequestLoggerMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly ILogger _logger;

        public RequestLoggerMiddleware(RequestDelegate next)
        {
            _next = next;
            // ForContext tags every entry with this class as its source context.
            _logger = Log.ForContext<RequestLoggerMiddleware>();
        }

        public async Task Invoke(HttpContext context)
        {
            // Buffering makes the request body seekable, so reading it here still leaves the full
            // body for model binding further down.
            context.Request.EnableBuffering();
            string requestBody;
            // leaveOpen keeps the request stream usable after the reader is disposed.
            using (var reader = new StreamReader(context.Request.Body, leaveOpen: true))
            {
                requestBody = await reader.ReadToEndAsync();
            }
            // Rewinding is required: without it, the next handler would read the body from its end
            // and get nothing.
            context.Request.Body.Position = 0;
            _logger.Information("Request {Method} {Path}{QueryString} {RequestId}: {Body}",
                context.Request.Method, context.Request.Path, context.Request.QueryString,
                context.Items["RequestId"], requestBody);

            var stopwatch = Stopwatch.StartNew();
            var originalBody = context.Response.Body;
            using (var responseBody = new MemoryStream())
            {
                // Every write by later handlers now lands in the buffer instead of going to the
                // client.
                context.Response.Body = responseBody;
                try
                {
                    await _next(context);
                }
                finally
                {
                    // The real stream is restored even when a handler throws. In that case the
                    // exception leaves the method here, so the response is neither logged nor
                    // copied.
                    context.Response.Body = originalBody;
                }

                // The handlers left the position at the end of what they wrote, so reading starts
                // from zero.
                responseBody.Position = 0;
                var responseText = await new StreamReader(responseBody).ReadToEndAsync();
                _logger.Information("Response {Method} {Path} {StatusCode} in {Elapsed} ms: {Body}",
                    context.Request.Method, context.Request.Path, context.Response.StatusCode,
                    stopwatch.ElapsedMilliseconds, responseText);
                // Reading moved the position back to the end. Without this second rewind,
                // CopyToAsync would copy nothing and the client would get an empty body.
                responseBody.Position = 0;
                await responseBody.CopyToAsync(originalBody);
            }
        }
    }

    public static class RequestLoggerMiddlewareExtensions
    {
        /// <summary>
        /// Adds RequestLoggerMiddleware to the pipeline at the point where this extension is
        /// called.
        /// </summary>
        public static IApplicationBuilder UseRequestLogger(this IApplicationBuilder app)
        {
            return app.UseMiddleware<RequestLoggerMiddleware>();
        }
    }
}
