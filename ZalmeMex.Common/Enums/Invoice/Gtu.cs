using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Invoice
{
    /// <summary>
    /// None is the single member and default value, 0.
    /// </summary>
    public enum Gtu
    {
        None
    }
}
