/*
 * Converts a failed HTTP response into the program's exception types, based on its status code
 * and, for 400 and 401, the ErrorDto in its body. Two extension methods, one for a Refit
 * ApiResponse and one for an HttpResponseMessage, gather the status, body and request URI and pass
 * them to the shared core. Status codes not handled below, as well as 402 and 403, return without
 * throwing.
 */
using Newtonsoft.Json;
using Refit;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Api.Client
{
   internal static class ResponseErrorHelper
   {
      public static void ThrowExceptionFromResponse(bool isSuccessStatusCode, HttpStatusCode statusCode, string content, string uri)
      {
         if (!isSuccessStatusCode)
         {
            switch (statusCode)
            {
               // 402 and 403 leave the switch without an exception, so the caller receives the
               // response as it is.
               case HttpStatusCode.PaymentRequired:
               case HttpStatusCode.Forbidden:
                  {
                     break;
                  }

               case HttpStatusCode.Unauthorized:
                  {
                     var errorDto = JsonConvert.DeserializeObject<ErrorDto>(content);
                     // Each known error type becomes its own exception carrying the server's
                     // message. A body with another type, or one that deserializes to null, ends
                     // in a plain UnauthorizedException.
                     if (errorDto?.ErrorType == ErrorType.SessionOfWmsAreNowClosed) 
                        throw new UnauthorizedSessionEndException(errorDto.Message);
                     if (errorDto?.ErrorType == ErrorType.UnauthorizedCountOfSession) 
                        throw new UnauthorizedSessionLimitException(errorDto.Message);
                     if (errorDto?.ErrorType == ErrorType.UnauthorizedRightException) 
                        throw new UnauthorizedRightException(errorDto.Message);

                     throw new UnauthorizedException();
                  }

               case HttpStatusCode.BadRequest:
                  {
                     var errorDto = JsonConvert.DeserializeObject<ErrorDto>(content);
                     switch (errorDto.ErrorType)
                     {
                        case ErrorType.Business:
                        case ErrorType.Base:
                           throw new WmsException(errorDto.Message);
                        case ErrorType.UnknowApi:
                           throw new WmsUnknownApiException(errorDto.Message);
                        // Error types not listed above still throw, as a plain Exception with the
                        // server's message.
                        default:
                           throw new System.Exception(errorDto.Message);
                     }
                  }
               case HttpStatusCode.NotFound:
                  throw new WmsException(string.Format(Captions.Endpoint_not_found_0, uri));
            }
         }
      }

      public static void ThrowExceptionFromResponse<T>(this ApiResponse<T> response) 
      {
         if (!response.IsSuccessStatusCode)
         {
            // The body comes from the ApiException when Error is one; otherwise null is passed as
            // the content.
            ThrowExceptionFromResponse(response.IsSuccessStatusCode, response.StatusCode.GetValueOrDefault(), (response.Error as ApiException)?.Content, response.Error.Uri.ToString());
         }
      }

      public static async Task ThrowExceptionFromResponse(this HttpResponseMessage response)
      {
         // The body is read for every response, successful or not, before the status is checked.
         var content = await response.Content.ReadAsStringAsync();
         ThrowExceptionFromResponse(response.IsSuccessStatusCode, response.StatusCode, content, response.RequestMessage.RequestUri.ToString());
      }
   }
}
