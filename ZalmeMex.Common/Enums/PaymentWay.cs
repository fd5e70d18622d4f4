using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Payment methods, Transfer (0) to Credit (12), each with display text, plus Unknown fixed at
    /// 999. Transfer is default(PaymentWay), not Unknown. Cod (2) and CashOnDelivery (5) are
    /// separate values.
    /// </summary>
    public enum PaymentWay
    {
        [Description("Transfer")]
        Transfer,

        [Description("Bank transfer przelew24")]
        BankTransferPrzelew24,

        [Description("Cod")]
        Cod,

        [Description("Other")]
        Other,

        [Description("Cash")]
        Cash,

        [Description("Cash on delivery")]
        CashOnDelivery,

        [Description("Transfer deferred payment")]
        TransferDeferredPayment,

        [Description("Transfer after shipment")]
        TransferAfterShipment,

        [Description("Transfer fixed deferred payment")]
        TransferFixedDeferredPayment,

        [Description("Transfer per invoice date")]
        TransferPerInvoiceDate,

        [Description("Bank")]
        Bank,

        [Description("Card")]
        Card,

        /// <summary>
        /// Credit is 12. A member added after it becomes 13, while Unknown keeps 999 because its
        /// value is explicit.
        /// </summary>
        [Description("Credit")]
        Credit,

        // Shipping documents stored before the payment way existed carry 999 (the column default).
        [Description("Unknown")]
        Unknown = 999
    }
}
