/*
 * Maps UserEventOccurrenceParameter, the value given for one UserEventParameter within one
 * UserEventOccurrence, to the UserEventOccurrenceParameters table. Both references are required
 * and lazily loaded.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Events;
#endregion

namespace ZalmeMex.Logic.Mappings.Events
{
    public class UserEventOccurrenceParameterMap : ClassMap<UserEventOccurrenceParameter> 
    {
        public UserEventOccurrenceParameterMap()
        {
            Id(o => o.Id);
            Table("UserEventOccurrenceParameters");
            References(c => c.UserEventParameter).Column("UserEventParameter").ForeignKey("FKUserEventOccurrenceParameterUserEventParameter").LazyLoad().Not.Nullable();
            // The value is required and limited to 255 characters.
            Map(o => o.Value).Not.Nullable().Length(255);
            References(x => x.UserEventOccurrence).Column("UserEventOccurrence").ForeignKey("FKUserEventOccurrenceParameterUserEventOccurrence").LazyLoad().Not.Nullable();
        }
    }
}
