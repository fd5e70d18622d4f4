/*
 * Gives recipient notification settings the base Hibernate repository's operations, with no
 * queries of its own.
 */
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Recipients
{
    public class RecipientNotificationSettingRepository : HibernateRepository<RecipientNotificationSetting>
    {
        public RecipientNotificationSettingRepository(UnitOfWorkFactory factory) : base(factory)
        { }
    }
}
