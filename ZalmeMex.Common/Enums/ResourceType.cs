namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Image (0), Photo (1) and Normal (2) are distinct values.
    /// </summary>
    public enum ResourceType
    {
        Image,
        Photo,
        Normal
    }
}
