/*
 * Maps UserEventOccurrence, one logged use of a UserEvent by a required LoggedUser, to the
 * UserEventOccurrences table. Its parameter values hang off it as an inverse collection keyed by
 * the UserEventOccurrence column.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Events;
#endregion

namespace ZalmeMex.Logic.Mappings.Events
{
    public class UserEventOccurrenceMap : ClassMap<UserEventOccurrence>
    {
        public UserEventOccurrenceMap()
        {
            Table("UserEventOccurrences");
            Id(x => x.Id);
            Map(x => x.DateTime).Not.Nullable();
            References(o => o.LoggedUser).Column("LoggedUser").ForeignKey("FKUserEventOccurrenceUser").LazyLoad().Not.Nullable();
            References(x => x.UserEvent).Column("UserEvent").ForeignKey("FKUserEventOccurrenceUserEvent").LazyLoad().Not.Nullable();
            // With Cascade.None, saving an occurrence does not save its parameter rows. Each one
            // is saved separately and carries its own UserEventOccurrence reference.
            HasMany(x => x.UserEventOccurrenceParameters).LazyLoad().Cascade.None().KeyColumn("UserEventOccurrence").Inverse();
            // Defaults to EventTransactionType.UserEvent, written as its integer value in text.
            Map(x => x.TransactionType).Not.Nullable().Default(((int)ZalmeMex.Common.Enums.Event.EventTransactionType.UserEvent).ToString());
            Map(x => x.TransactionDetails).Nullable();
        }
    }
}
