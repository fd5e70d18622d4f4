/*
 * Maps mail templates to the MailTemplates table. MailTemplateType and Removed default to 0, Name
 * is required, and the Template body holds up to 20000 characters.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Mail;

namespace ZalmeMex.Logic.Mappings.Mail
{
    public class MailTemplateMap : ClassMap<MailTemplate>
    {
        public MailTemplateMap()
        {
            Table("MailTemplates");

            Id(u => u.Id);
            Map(x => x.MailTemplateType).Not.Nullable().Default(0.ToString());

            Map(x => x.Name).Length(255).Not.Nullable();

            Map(x => x.Template).Length(20000).Nullable();

            Map(x => x.Subject).Length(255).Nullable();

            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
