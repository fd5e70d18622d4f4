/*
 * Maps UserEvent to the UserEvents table with a unique Name and Shortcut, and exposes its
 * parameters as a child collection.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Events;
#endregion

namespace ZalmeMex.Logic.Mappings.Events
{
    public class UserEventMap : ClassMap<UserEvent>
    {
        public UserEventMap()
        {
            Table("UserEvents");
            Id(x => x.Id);
            Map(e => e.Name).Not.Nullable().Unique().Length(255);
            Map(e => e.Shortcut).Not.Nullable().Unique().Length(10);
            // Because of Inverse, the UserEvent key is written from UserEventParameter.UserEvent.
            // Cascade.None means parameters are saved on their own.
            HasMany(x => x.UserEventParameters).LazyLoad().Cascade.None().KeyColumn("UserEvent").Inverse();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
