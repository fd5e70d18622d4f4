/*
 * Pairs a PaymentWay value with the text to display for it.
 */
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Web.Helpers.EnumWrappers;

public class PaymentWayWrapper
{
    public PaymentWayWrapper()
    {

    }

    public PaymentWay PaymentWay { get; set; }
    public string DisplayText { get; set; }
}
