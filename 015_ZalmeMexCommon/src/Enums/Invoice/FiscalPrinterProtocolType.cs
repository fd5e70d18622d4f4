namespace ZalmeMex.Common.Enums.Invoice
{
    public enum FiscalPrinterProtocolType
    {
        PosnetRecoveryProtocol,
        ComPort,
        Com
    }
}
