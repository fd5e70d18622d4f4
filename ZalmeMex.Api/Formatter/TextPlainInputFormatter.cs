/*
 * Lets MVC bind a text/plain request body to a string parameter. The base TextInputFormatter
 * matches the content type and picks the encoding, and this class limits the target to string and
 * reads the whole body as one value.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Formatters;
using Microsoft.Net.Http.Headers;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace ZalmeMex.Api.Formatter
{
    public class TextPlainInputFormatter : TextInputFormatter
    {
        public TextPlainInputFormatter()
        {
            SupportedMediaTypes.Add(MediaTypeHeaderValue.Parse("text/plain"));

            // The base class picks one of these from the request's charset and passes it in as
            // effectiveEncoding.
            SupportedEncodings.Add(Encoding.UTF8);
            SupportedEncodings.Add(Encoding.Unicode);
        }

        protected override bool CanReadType(System.Type type)
        {
            // Only string targets are accepted, so any other parameter type is left to other
            // formatters.
            return type == typeof(string) && base.CanReadType(type);
        }

        public async override Task<InputFormatterResult> ReadRequestBodyAsync(InputFormatterContext context, Encoding effectiveEncoding)
        {
            if (context == null)
            {
                throw new System.ArgumentNullException("context");
            }

            if (effectiveEncoding == null)
            {
                throw new System.ArgumentNullException("effectiveEncoding");
            }

            HttpRequest request = context.HttpContext.Request;

            using (var reader = new StreamReader(request.Body, effectiveEncoding))
            {
                // Any error while reading or decoding becomes a failed binding result instead of
                // an exception reaching the caller.
                try
                {
                    var content = await reader.ReadToEndAsync();
                    return await InputFormatterResult.SuccessAsync(content);
                }
                catch
                {
                    return await InputFormatterResult.FailureAsync();
                }
            }
        }
    }
}
