/*
 * Holds two integer counters, SchemaVersion and DataVersion, as one stored record.
 */
namespace ZalmeMex.DataModel.Settings
{
    public class DbVersion
    {
        public virtual long Id { get; set; }

        public virtual int SchemaVersion { get; set; }

        public virtual int DataVersion { get; set; }
    }
}
