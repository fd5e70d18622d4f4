/*
 * Maps MobileNotification to the MobileNotifications table. Each row links to a user through the
 * UserItem foreign key column and stores a type, up to 2000 characters of text, an item count and
 * two required timestamps.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Users;
using System.Globalization;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class MobileNotificationMap : ClassMap<MobileNotification>
    {
        public MobileNotificationMap()
        {
            Table("MobileNotifications");
            Id(d => d.Id);

            References(x => x.UserItem).Column("UserItem").ForeignKey("FKMobileNotificationUser").Cascade.None();
            // Formatting the byte 0 with the invariant culture gives the default text "0" whatever
            // the current locale is.
            Map(x => x.Type).Not.Nullable().Default(((byte)0).ToString(CultureInfo.InvariantCulture));
            Map(x => x.Text).Nullable().Length(2000);
            Map(x => x.NumberOfItems);
            Map(x => x.DateCleared).Not.Nullable();
            Map(x => x.DateUpdated).Not.Nullable();
        }
    }
}
