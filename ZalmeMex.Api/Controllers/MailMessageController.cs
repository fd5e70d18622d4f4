/*
 * Triggers outgoing mail. It sends a free-form message with explicit settings, a message using
 * settings from the alternate database, min-max stock reports, shipping-order notifications and a
 * courier tracking number, each delegated to its own command with a 204 answer on success.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Api.Controllers
{
    [Route("mail-messages")]
    public class MailMessageController : ControllerBase
    {
        public MailMessageController(IMediator mediator)
            : base(mediator)
        {
        }

        /// <summary>
        /// Only body comes from the request body. Recipient and subject are simple types without
        /// attributes, so they bind from the query string.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<Unit>> Send(MailSettingDto settings, string toMail, string subject, [FromBody]string body)
        {
            return HandleMediatorRequest(new MailSendCommand(settings, toMail, subject, body));
        }

        [HttpPost("alternate-db")]
        public Task<ActionResult<Unit>> SendAlternateDb(string toMail, string subject, [FromBody]string body)
        {
            return HandleMediatorRequest(new MailAlternateSendDbSettingCommand(toMail, subject, body));
        }

        [HttpPost("min-max-stock-abbreviations")]
        public Task<ActionResult<Unit>> SendMinMaxStockAbbreviations([FromBody]MailSendStockConfigDto config)
        {
            return HandleMediatorRequest(new MailSendStockCommand(config));
        }

        [HttpPost("ship-order-notifications")]
        public Task<ActionResult<Unit>> SendShipOrderNotifications([FromBody]WorkerConfigShipOrderNotificationDto config)
        {
            return HandleMediatorRequest(new MailSendShippingOrderNotificationsCommand(config));
        }

        /// <summary>
        /// The courier document id is bound from the query string, not the route.
        /// </summary>
        [HttpPost("courier-tracking-number")]
        public Task<ActionResult<Unit>> SendCourierTrackingNumber(long courierDocumentId)
        {
            return HandleMediatorRequest(new SendCourierTrackingNumberCommand(courierDocumentId));
        }
    }
}
