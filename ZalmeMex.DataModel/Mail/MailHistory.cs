/*
 * Records one sent mail: the target Email, DateSent, Subject, Content and TemplateName, with
 * DocumentNumber and RecipientReference kept as plain strings rather than entity references.
 */
using System;

namespace ZalmeMex.DataModel.Mail
{
    public class MailHistory
    {
        public virtual long Id { get; set; }

        public virtual string Email { get; set; }

        public virtual DateTime DateSent { get; set; }

        public virtual string Content { get; set; }

        public virtual string DocumentNumber { get; set; }

        public virtual string Subject { get; set; }

        public virtual string RecipientReference { get; set; }

        public virtual string TemplateName { get; set; }
    }
}
