namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// PDF is the only member and the default, 0.
    /// </summary>
    public enum AttachmentType
    {
        PDF
    }
}
