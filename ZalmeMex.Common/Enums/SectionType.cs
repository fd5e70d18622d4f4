namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// None, value 0, is the only section type.
    /// </summary>
    public enum SectionType
    {
        None
    }
}
