namespace ZalmeMex.Common.Enums.Imports
{
    /// <summary>
    /// Only member None, value 0, which default also yields.
    /// </summary>
    public enum ImportType
    {
        None
    }
}
