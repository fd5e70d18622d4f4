/*
 * Describes one parameter of a UserEvent through Name, Shortcut and a free-text Type, with Removed
 * kept as a plain flag on the row.
 */
namespace ZalmeMex.DataModel.Events
{
    public class UserEventParameter
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual string Shortcut { get; set; }

        public virtual string Type { get; set; }

        public virtual UserEvent UserEvent { get; set; }

        public virtual bool Removed { get; set; }
    }
}
