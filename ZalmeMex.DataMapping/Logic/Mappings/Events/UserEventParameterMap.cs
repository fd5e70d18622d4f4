/*
 * Maps UserEventParameter to the UserEventParameters table. Each parameter belongs to one
 * UserEvent through the required UserEvent column, the key that UserEventMap's collection reads.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Events;
#endregion

namespace ZalmeMex.Logic.Mappings.Events
{
    public class UserEventParameterMap : ClassMap<UserEventParameter>
    {
        public UserEventParameterMap()
        {
            Id(c => c.Id);
            Table("UserEventParameters");
            // Unique covers the whole table, so parameters of two different UserEvents cannot
            // share a Name or a Shortcut.
            Map(c => c.Name).Unique().Not.Nullable().Length(255);
            Map(c => c.Shortcut).Unique().Not.Nullable().Length(10);
            Map(c => c.Type).Not.Nullable().Length(1000);
            References(c => c.UserEvent).Column("UserEvent").ForeignKey("FKUserEventParameterUserEvent").LazyLoad().Not.Nullable();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
