/*
 * Runs every registered request handler over an outgoing request, sends it down the inner handler
 * chain, and turns connection failures and failed status codes into exceptions before the response
 * reaches the caller. One token source linked to the client-wide token and the per-request token
 * covers both the handlers and the send, so cancelling either one stops whichever step is running.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Api.Client
{
   internal class BradezoApiHttpHandler : DelegatingHandler
   {
      private readonly RequestHandler[] _requestHandlers;
      private readonly CancellationToken _clientCancellationToken;

      public BradezoApiHttpHandler(RequestHandler[] requestHandlers, CancellationToken clientCancellationToken)
      {
         _requestHandlers = requestHandlers;
         _clientCancellationToken = clientCancellationToken;
      }

      /// <summary>
      /// This variant wires the inner handler directly. With the first constructor, InnerHandler
      /// has to be set before the first send, as DelegatingHandler requires.
      /// </summary>
      public BradezoApiHttpHandler(RequestHandler[] requestHandlers, CancellationToken clientCancellationToken, HttpMessageHandler httpMessageHandler)
         : base(httpMessageHandler)
      {
         _requestHandlers = requestHandlers;
         _clientCancellationToken = clientCancellationToken;
      }

      protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken requestCancellationToken)
      {
         using var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(_clientCancellationToken, requestCancellationToken);

         // Handlers run one after another in array order, each awaited before the next starts, and
         // all of them edit the same request before it is sent.
         foreach (var requestHandler in _requestHandlers)
            await requestHandler(request, cancellationTokenSource.Token);

         HttpResponseMessage result;

         try
         {
            result = await base.SendAsync(request, cancellationTokenSource.Token).ConfigureAwait(false);
         }
         catch (HttpRequestException hre)
         {
            throw new WmsException(ErrorMessages.ErrorWhileConnectingApi, hre);
         }

         // Reads the body and throws for the failed status codes it maps; any other response is
         // returned to the caller.
         await result.ThrowExceptionFromResponse();
         return result;
      }
   }
}
