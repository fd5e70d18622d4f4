/*
 * Maps MobileNotificationSummary to the MobileNotificationSummaries table, with a key, a UserItem
 * foreign key to the user and a required LastDownload timestamp.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class MobileNotificationSummaryMap : ClassMap<MobileNotificationSummary>
    {
        public MobileNotificationSummaryMap()
        {
            Table("MobileNotificationSummaries");
            Id(d => d.Id);

            // Cascade.None means saving or deleting a summary leaves the referenced user
            // untouched.
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKMobileNotificationSummaryUser").Cascade.None();
            Map(x => x.LastDownload).Not.Nullable();
        }

    }
}
