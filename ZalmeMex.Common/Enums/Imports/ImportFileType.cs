namespace ZalmeMex.Common.Enums.Imports
{
    /// <summary>
    /// None (0) is the only member and the default.
    /// </summary>
    public enum ImportFileType
    {
        None
    }
}
