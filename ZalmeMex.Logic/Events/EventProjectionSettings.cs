/*
 * Holds a default transaction isolation level, which is RepeatableRead unless changed.
 */
using System.Data;

namespace ZalmeMex.Logic.Events
{
    public class EventProjectionSettings
    {
        public IsolationLevel DefaultIsolationLevel { get; set; } = IsolationLevel.RepeatableRead;
    }
}
