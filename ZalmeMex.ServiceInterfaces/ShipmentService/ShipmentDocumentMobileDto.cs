/*
 * Flat data contract for one shipment document sent to mobile clients. Related data is reduced to
 * strings, numbers, flags and dates, apart from the DocumentStatus enum and CustomLineDto. The
 * class carries DataContract and every property is a DataMember, so under DataContractSerializer a
 * new property stays off the wire unless it gets the attribute too.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShipmentDocumentMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string RecipientReference { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public bool ShowComment { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        [DataMember]
        public string ProjectReference { get; set; }

        [DataMember]
        public string AuditDocumentNumber { get; set; }

        [DataMember]
        public string ShippingAddress { get; set; }

        /// <summary>
        /// Nullable, so a document without an issue date serializes as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DocumentStatus DocumentStatus { get; set; }

        /// <summary>
        /// Also nullable, so callers must check for a missing value before comparing it with other
        /// dates.
        /// </summary>
        [DataMember]
        public DateTime? AvailableOnMobileDevicesDate { get; set; }

        [DataMember]
        public string PackageInfo { get; set; }

        [DataMember]
        public string OwnerReference { get; set; }

        [DataMember]
        public string ExternalOrder { get; set; }

        [DataMember]
        public bool FinishedInUserWarehouse { get; set; }

        [DataMember]
        public string UserFinishInfo { get; set; }

        [DataMember]
        public string Color { get; set; }

        /// <summary>
        /// Three free text lines follow, each paired with its own colour string; nothing here
        /// checks the format of the colour strings.
        /// </summary>
        [DataMember]
        public string CustomLine1 { get; set; }

        [DataMember]
        public string CustomLine1Color { get; set; }

        [DataMember]
        public string CustomLine2 { get; set; }

        [DataMember]
        public string CustomLine2Color { get; set; }

        [DataMember]
        public string CustomLine3 { get; set; }

        [DataMember]
        public string CustomLine3Color { get; set; }

        /// <summary>
        /// Structured custom line sent alongside the three flat line and colour pairs above; both
        /// forms travel in the same message.
        /// </summary>
        [DataMember]
        public CustomLineDto CustomLine { get; set; }

        [DataMember]
        public string CommentToTheWarehouse { get; set; }

        [DataMember]
        public bool InvoiceToPackage { get; set; }

        [DataMember]
        public bool BlockShipping { get; set; }
    }
}
