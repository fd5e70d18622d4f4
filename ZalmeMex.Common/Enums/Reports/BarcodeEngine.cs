namespace ZalmeMex.Common.Enums.Reports
{
    /// <summary>
    /// Two barcode engines; the first, dotNetBarcode, is 0 and the default.
    /// </summary>
    public enum BarcodeEngine
    {
        dotNetBarcode,
        DevExpress
    }
}
