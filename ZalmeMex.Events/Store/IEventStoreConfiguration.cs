/*
 * Event store settings: the IDbProvider to use and whether to run its CreateSchema and
 * UpdateSchema.
 */
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Store
{
    public interface IEventStoreConfiguration
    {
        IDbProvider DbProvider { get; set; }
        bool CreateSchema { get; set; }
        bool UpdateSchema { get; set; }
    }
}
