/*
 * Holds the new-order e-mail settings, a send flag, an attachment flag and a MailTemplate, as
 * plain virtual properties.
 */
using ZalmeMex.DataModel.Mail;

namespace ZalmeMex.DataModel.Recipients
{
    public class RecipientNotificationSetting
    {
        public virtual long Id { get; set; }

        public virtual bool NewOrderEmailSend { get; set; }

        public virtual bool NewOrderEmailJoinAttachement { get; set; }

        public virtual MailTemplate NewOrderEmailTemplate { get; set; }
    }
}
