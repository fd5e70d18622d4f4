/*
 * Stores a named mail template of a given MailTemplateType, holding the Template body and Subject
 * as strings, with a Removed flag.
 */
using ZalmeMex.Common.Enums.Mail;

namespace ZalmeMex.DataModel.Mail
{
    public class MailTemplate
    {
        public virtual long Id { get; set; }

        public virtual MailTemplateType MailTemplateType { get; set; }

        public virtual string Name { get; set; }

        public virtual string Template { get; set; }

        public virtual string Subject { get; set; }

        public virtual bool Removed { get; set; }
    }
}
