namespace ZalmeMex.Common.Enums.Invoice
{
    public enum FiscalPrinterProtocolType
    {
        PosnetRecoveryProtocol,
        ComPort,
        // The settings dialog's start tests Com, its protocol change and the receipt command ComPort: one value.
        Com = ComPort
    }
}
