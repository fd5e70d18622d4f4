/*
 * Refit client that asks the server to send e-mails. It sends either a given message or one built
 * from a stock, order or courier configuration.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMailMessageClient
    {
        /// <summary>
        /// The body string is serialized as JSON. Settings, toMail and subject have no attribute,
        /// so they go in the query string.
        /// </summary>
        [Post("/mail-messages")]
        Task SendEmail(MailSettingDto settings, string toMail, string subject, [Body(BodySerializationMethod.Serialized)] string body);
        
        [Post("/mail-messages/alternate-db")]
        Task SendAlternateEmailDbSettings(string toMail, string subject, [Body(BodySerializationMethod.Serialized)] string body);
        
        [Post("/mail-messages/min-max-stock-abbreviations")]
        Task SendMinMaxStockAbbreviations([Body] MailSendStockConfigDto config);
        
        [Post("/mail-messages/ship-order-notifications")]
        Task SendShipOrderNotifications([Body] WorkerConfigShipOrderNotificationDto config);
        
        /// <summary>
        /// Only the courier document id is sent, as a query parameter.
        /// </summary>
        [Post("/mail-messages/courier-tracking-number")]
        Task SendCourierTrackingNumber(long courierDocumentId);
    }
}
