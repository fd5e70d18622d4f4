/*
 * Describes a machine by Reference and Name, located at a Place, with IsDefault and Removed held
 * as independent per-row flags.
 */
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Materials
{
    public class Machine
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual Place Place { get; set; }

        public virtual bool Removed { get; set; }
    }
}
