using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Normal is the only priority, value 0, also the default.
    /// </summary>
    public enum PriorityEnum
    {
        Normal
    }
}
