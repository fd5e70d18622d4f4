/*
 * Turns MediatR requests or plain delegates into HTTP results and maps failures to status codes
 * and error bodies. Derived controllers hand a request or delegate to one of the handlers. Each
 * handler runs it and returns 204 for a Unit result, or 200 with the value otherwise. All handlers
 * catch the same exception kinds in the same order: authentication failures become 401, and every
 * other failure becomes 400 with an ErrorDto whose ErrorType separates user, domain and system
 * errors.
 */
using System;
using System.Threading.Tasks;
using FluentValidation;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Authentication;

namespace ZalmeMex.Api.Controllers
{
    public class ControllerBase : Controller
    {
        protected ControllerBase(IMediator mediator)
        {
            Mediator = mediator;
        }

        /// <summary>
        /// Set once in the constructor and shared by both mediator handlers.
        /// </summary>
        protected IMediator Mediator { get; }

        // The messages of the exception and its inner exceptions, without types or stack traces.
        private static string MessagesOf(Exception ex) =>
            ex.InnerException == null ? ex.Message : ex.Message + " " + MessagesOf(ex.InnerException);

        /// <summary>
        /// The mediator's result is discarded, so success is always 204 even when T carries a
        /// value.
        /// </summary>
        public async Task<ActionResult> HandleMediatorRequestIgnoreResult<T>(IRequest<T> request)
        {
            try
            {
                if (request == null)
                {
                    return BadRequest("Invalid request");
                }

                // Passing RequestAborted lets the handler stop when the client disconnects. A
                // cancellation exception raised then falls into the last catch and is reported as
                // a System error.
                await Mediator.Send(request, HttpContext.RequestAborted);
                return NoContent();
            }
            catch (AuthenticationException)
            {
                return Unauthorized();
            }
            catch (ValidationException ex)
            {
                // Validation failures are reported as user errors, using ToString rather than
                // Message.
                return BadRequest(new ErrorDto { ErrorType = ErrorType.User, Message = ex.ToString() });
            }
            catch (WmsException ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.Default, Message = ex.Message });
            }
            catch (Exception ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.System, Message = MessagesOf(ex) });
            }
        }

        public async Task<ActionResult<T>> HandleMediatorRequest<T>(IRequest<T> request)
        {
            try
            {
                if (request == null)
                {
                    return BadRequest("Invalid request");
                }

                var result = await Mediator.Send(request, HttpContext.RequestAborted);
                // A command whose result is Unit gives 204. Any other result, including null,
                // converts implicitly to a 200 response carrying the value.
                return result is Unit ? (ActionResult<T>)NoContent() : result;
            }
            catch (AuthenticationException)
            {
                return Unauthorized();
            }
            catch (ValidationException ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.User, Message = ex.ToString() });
            }
            catch (WmsException ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.Default, Message = ex.Message });
            }
            catch (Exception ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.System, Message = MessagesOf(ex) });
            }
        }

        public async Task<ActionResult<T>> HandleCustomRequest<T>(Func<T> func)
        {
            // Task.Run moves the synchronous delegate onto the thread pool. Any exception it
            // throws surfaces at the await in the other overload, so it gets the same error
            // mapping.
            return await HandleCustomRequest(async () => await Task.Run(func));
        }

        public async Task<ActionResult<T>> HandleCustomRequest<T>(Func<Task<T>> func)
        {
            try
            {
                if (func == null)
                {
                    return BadRequest("Invalid request");
                }

                // Exceptions thrown by the delegate, whether synchronously or from its task, are
                // caught below.
                var result = await func();
                return result is Unit ? (ActionResult<T>)NoContent() : result;
            }
            catch (AuthenticationException)
            {
                return Unauthorized();
            }
            catch (ValidationException ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.User, Message = ex.ToString() });
            }
            catch (WmsException ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.Default, Message = ex.Message });
            }
            catch (Exception ex)
            {
                return BadRequest(new ErrorDto { ErrorType = ErrorType.System, Message = MessagesOf(ex) });
            }
        }
    }
}
