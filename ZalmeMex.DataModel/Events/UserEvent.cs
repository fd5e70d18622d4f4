/*
 * Entity for a user-defined event, holding its name, shortcut, a collection of UserEventParameter
 * entries and a Removed flag.
 */
using System.Collections.Generic;

namespace ZalmeMex.DataModel.Events
{
    public class UserEvent
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual string Shortcut { get; set; }

        public virtual ICollection<UserEventParameter> UserEventParameters { get; set; }

        public virtual bool Removed { get; set; }
    }
}
