using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Notifications;
using ZalmeMex.ServiceInterfaces.NotificationService;

namespace ZalmeMex.Api.Controllers.Mobile
{
    /// <summary>
    /// کنترلر آلام ها
    /// </summary>
    [Route("mobile/notifications")]
    public class NotificationMobileController : ControllerBase
    {
        /// <summary>
        /// None of these actions take a user argument.
        /// </summary>
        public NotificationMobileController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// دریافت لیست آلام های کاربر
        /// </summary>
        /// <returns>لیست آلام</returns>
        [HttpGet]
        public Task<ActionResult<IList<NotificationMobileDto>>> List()
        {
            // The command carries no arguments, so nothing the client sends chooses whose alerts
            // are listed.
            return HandleMediatorRequest(new GetNotificationsCommand());
        }

        /// <summary>
        /// خلاصه آلام های کاربر
        /// </summary>
        /// <returns>خلاصه آلام های کاربر</returns>
        [HttpGet("summary")]
        public Task<ActionResult<NotificationMobileDto>> Summary()
        {
            // Summary returns a single DTO rather than a list, built from the same argument-free
            // request style.
            return HandleMediatorRequest(new GetNotificationsSummaryCommand());
        }

        /// <summary>
        /// پاکسازی آلام های کاربر
        /// </summary>
        /// <returns>جواب موفق</returns>
        [HttpDelete]
        public Task<ActionResult<Unit>> Clear()
        {
            // This is a DELETE on the collection route with no id, so one call clears everything
            // the command covers.
            return HandleMediatorRequest(new ClearNotificationsCommand());
        }
    }
}
