namespace ZalmeMex.Common.Settings.Enums
{
    /// <summary>
    /// Code page the receipt printer prints in.
    /// </summary>
    public enum ReceiptPrinterEncoding
    {
        CP1250 = 0,
        CP852 = 1
    }
}
