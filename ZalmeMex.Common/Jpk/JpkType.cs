namespace ZalmeMex.Common.Jpk
{
    /// <summary>
    /// Kind of JPK file to generate. The JPK_V7 wizard of the client sends JPK_V7_2, which the API
    /// generates as FaVat7.
    /// </summary>
    public enum JpkType
    {
        InvoiceJpk = 0,
        WarehouseJpk = 1,
        FaVat7 = 2,
        JPK_V7_2 = FaVat7
    }
}
