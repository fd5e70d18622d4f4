/*
 * Gives MailTemplate entities a repository with no queries of its own. Every operation besides the
 * constructor comes from the inherited HibernateRepository built on the given unit-of-work
 * factory.
 */
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using NHibernate.SqlCommand;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Mail
{
    public class MailTemplateRepository : HibernateRepository<MailTemplate>
    {
        public MailTemplateRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
