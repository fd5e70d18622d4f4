namespace ZalmeMex.Views.Common.Ribbon
{
    /// <summary>
    /// Names of the template printing commands a view puts on the ribbon; the ribbon reads the
    /// command captions by these names.
    /// </summary>
    public static class WmsViewRibbonMenuBuilder
    {
        public const string PrintPreview = nameof(PrintPreview);

        public const string Print = nameof(Print);

        public const string FastPrint = nameof(FastPrint);
    }
}
