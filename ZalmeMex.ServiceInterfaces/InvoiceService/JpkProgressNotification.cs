/*
 * Progress message with a severity, built on the text and percent of BaseProgressNotification.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    public class JpkProgressNotification : BaseProgressNotification
    {
        public NotificationType Type { get; set; }

        public JpkProgressNotification(string text, int percent, NotificationType type = NotificationType.Info)
            : base(text, percent)
        {
            Type = type;
        }

        public JpkProgressNotification()
        {
        }

        /// <summary>
        /// Progress, Execute and msg are aliases of Info (0) and Error is 1, so comparisons cannot
        /// tell the aliases apart; the parameterless constructor leaves Type at Info.
        /// </summary>
        public enum NotificationType
        {
            Info,
            Error,
            Progress = Info,
            Execute = Info,
            msg = Info
        }
    }
}
