namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// Size dimensions: Length 0, Width 1, Height 2; Length is default.
    /// </summary>
    public enum MaterialSizeType
    {
        Length,
        Width,
        Height
    }
}
