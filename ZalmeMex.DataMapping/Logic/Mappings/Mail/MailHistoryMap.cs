/*
 * Maps sent-mail records to the MailHistorys table, with Id generation set up through
 * HiLoMap.HiLoOwn. Only Email and DateSent are required; the body, subject, document number and
 * reference fields are nullable with fixed maximum lengths.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Mail;

namespace ZalmeMex.Logic.Mappings.Mail
{
    public class MailHistoryMap : ClassMap<MailHistory>
    {
        public MailHistoryMap()
        {
            Table("MailHistorys");

            HiLoMap.HiLoOwn(Id(u => u.Id).GeneratedBy, "MailHistorys");

            Map(x => x.Email).Length(1000).Not.Nullable();

            Map(x => x.DateSent).Not.Nullable();

            Map(x => x.Content).Length(20000).Nullable();

            Map(x => x.DocumentNumber).Length(255).Nullable();

            Map(x => x.Subject).Length(1000).Nullable();

            Map(x => x.RecipientReference).Length(255).Nullable();

            Map(x => x.TemplateName).Length(255).Nullable();
        }
    }
}
