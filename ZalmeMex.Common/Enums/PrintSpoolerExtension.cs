namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Pdf (0) and Gif (1); Pdf is the default extension.
    /// </summary>
    public enum PrintSpoolerExtension
    {
        Pdf,
        Gif
    }
}
