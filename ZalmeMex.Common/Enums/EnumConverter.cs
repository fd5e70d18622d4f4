using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Converts the kind of a document to the DocumentType its numbering series and attributes are
    /// kept under. A kind whose name is also a DocumentType maps to that value; any other kind
    /// maps to the general type of its document family.
    /// </summary>
    public static class EnumConverter
    {
        public static DocumentType ToDocumentType(this InvoiceType invoiceType)
        {
            // A type of several names maps by one that is a DocumentType: a receipt, FiscalReceipt, by Receipt.
            var name = invoiceType.ToString();
            if (!Enum.IsDefined(typeof(DocumentType), name))
                name = Enum.GetNames(typeof(InvoiceType)).FirstOrDefault(n => Enum.IsDefined(typeof(DocumentType), n) && Enum.Parse(typeof(InvoiceType), n).Equals(invoiceType)) ?? name;
            return ToDocumentType(name, DocumentType.Invoice);
        }

        public static DocumentType ToDocumentType(this ShippingDocumentType shippingDocumentType)
        {
            return ToDocumentType(MemberName(shippingDocumentType), DocumentType.ShippingDocument);
        }

        public static DocumentType ToDocumentType(this DeliveryDocumentType deliveryDocumentType)
        {
            return ToDocumentType(MemberName(deliveryDocumentType), DocumentType.DeliveryDocument);
        }

        public static DocumentType ToDocumentType(this CourierDocumentType courierDocumentType)
        {
            return ToDocumentType(courierDocumentType.ToString(), DocumentType.CourierDocument);
        }

        public static DocumentType ToDocumentType(this SalesDocumentType salesDocumentType)
        {
            return ToDocumentType(salesDocumentType.ToString(), DocumentType.Invoice);
        }

        public static InvoiceType ToDocumentInvoiceType(this SalesDocumentType salesDocumentType)
        {
            InvoiceType invoiceType;
            return Enum.TryParse(salesDocumentType.ToString(), out invoiceType) ? invoiceType : InvoiceType.InvoiceCorrection;
        }

        /// <summary>
        /// The document types whose attributes a list of the given filter type shows: every
        /// invoice kind for the invoice list and every courier document kind for the courier
        /// list. Other lists show no attributes, so their list is empty.
        /// </summary>
        public static List<DocumentType> FilterToDocumentType(FilterType filterType)
        {
            switch (filterType)
            {
                case FilterType.Invoice:
                    return Enum.GetValues(typeof(InvoiceType)).Cast<InvoiceType>().Select(x => x.ToDocumentType()).Distinct().ToList();
                case FilterType.CourierDocuments:
                    return Enum.GetValues(typeof(CourierDocumentType)).Cast<CourierDocumentType>().Select(x => x.ToDocumentType()).Distinct().ToList();
                default:
                    return new List<DocumentType>();
            }
        }

        // A value of several names is named by its member, the first declared: ToString picks any one
        // of them, and which one changes as names are added to the enum.
        internal static string MemberName(Enum value)
        {
            return value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).First(f => f.GetValue(null).Equals(value)).Name;
        }

        private static DocumentType ToDocumentType(string name, DocumentType familyType)
        {
            DocumentType documentType;
            return Enum.TryParse(name, out documentType) ? documentType : familyType;
        }
    }
}
