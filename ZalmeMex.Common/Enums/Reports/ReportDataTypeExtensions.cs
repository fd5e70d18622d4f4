using System;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.Common.Enums.Reports
{
    /// <summary>
    /// The report data type a document of a given type prints with: the member of the same name,
    /// or Unknown when there is none.
    /// </summary>
    public static class ReportDataTypeExtensions
    {
        public static ReportDataType ToCorrectionReportDataType(this CorrectionDocumentType type)
        {
            return ByName(type);
        }

        public static ReportDataType ToDeliveryReportDataType(this DeliveryDocumentType type)
        {
            return ByName(type);
        }

        public static ReportDataType ToInvoiceReportDataType(this InvoiceType type)
        {
            return ByName(type);
        }

        public static ReportDataType ToMovementReportDataType(this MovementDocumentType type)
        {
            return ByName(type);
        }

        public static ReportDataType ToShippingOrderReportDataType(this ShippingDocumentType type)
        {
            return ByName(type);
        }

        // A type of several names that ToString does not give as a report data type prints by its
        // member, the first declared name (a delivery order, Order, by DeliveryOrder).
        private static ReportDataType ByName(Enum type)
        {
            if (Enum.TryParse(type.ToString(), out ReportDataType result))
                return result;
            return Enum.TryParse(EnumConverter.MemberName(type), out result) ? result : ReportDataType.Unknown;
        }
    }
}
