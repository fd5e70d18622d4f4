/*
 * Defines the data exchanged for e-commerce integrations. Allegro and Baselinker account settings
 * and a courier record are serialized as data contracts. Plain classes with lower-case members and
 * Newtonsoft.Json converters are shaped for JSON that uses those exact names. AllegroConfigDto
 * embeds its authorization struct by value and derives its connection state from the refresh-token
 * expiry. Both config classes override Equals and GetHashCode, so sets and dictionaries treat
 * instances with the same key fields as one entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Ecommerce;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    /// <summary>
    /// Being a struct, it is copied whenever AllegroConfigAuthorization is read. To change one
    /// member, read the property into a local, edit it and assign it back; writing
    /// config.AllegroConfigAuthorization.Token directly does not compile. Expiry dates that are
    /// never set stay at DateTime.MinValue.
    /// </summary>
    [DataContract]
    public struct AllegroConfigAuthorizationDto
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string TokenRefresh { get; set; }

        [DataMember]
        public DateTime TokenExpires { get; set; }

        [DataMember]
        public DateTime TokenRefreshExpires { get; set; }

        [DataMember]
        public string DriveId { get; set; }

        [DataMember]
        public string UrlVerification { get; set; }

        [DataMember]
        public string Message { get; set; }
    }

    [DataContract]
    public class AllegroConfigDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AllegroConfigAuthorizationDto AllegroConfigAuthorization { get; set; }

        /// <summary>
        /// Not a data member, so it is recomputed on every read rather than stored. It compares
        /// against local time: with TokenRefreshExpires left at DateTime.MinValue, as in a new
        /// config, it is false; with an expiry one hour ahead it is true until that hour passes.
        /// </summary>
        public bool StatusConnection => this.AllegroConfigAuthorization.TokenRefreshExpires > DateTime.Now;

        [DataMember]
        public long? RegionId { get; set; }

        [DataMember]
        public int OrderDownloadDays { get; set; } = 5;

        [DataMember]
        public bool OrderCreateEmptyWhenError { get; set; } = true;

        [DataMember]
        public bool CreateCourierDocument { get; set; }

        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; }

        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }

        [DataMember]
        public long DocumentNumberTypeId { get; set; }

        [DataMember]
        public bool UseRecipientNameAsReference { get; set; }

        [DataMember]
        public AllegroSendStatus ChangeStatus { get; set; }

        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public bool SendNumberTrackingPackage { get; set; }

        [DataMember]
        public long AdviceDocumentNumberId { get; set; }

        /// <summary>
        /// Two configs are equal only when both Name and the access Token match, compared
        /// ordinally. Expiry dates and every other setting are ignored. A null or foreign-typed
        /// argument yields false through the as cast.
        /// </summary>
        public override bool Equals(object obj)
        {
            var x = obj as AllegroConfigDto;
            return x != null && this.Name == x.Name && this.AllegroConfigAuthorization.Token == x.AllegroConfigAuthorization.Token;
        }

        /// <summary>
        /// Hashes the same two strings that Equals compares, so equal configs hash alike;
        /// EqualityComparer returns 0 for a null Name or Token instead of throwing. The first
        /// product is wrapped in unchecked because it is a constant expression whose overflow would
        /// otherwise be a compile error.
        /// </summary>
        public override int GetHashCode() => (unchecked(1515636168 * -1521134295) + EqualityComparer<string>.Default.GetHashCode(this.Name)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.AllegroConfigAuthorization.Token);
    }

    [DataContract]
    public class BaselinkerConfigDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ApiUrl { get; set; } = "https://api.baselinker.com/connector.php";

        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// ID folderu w jakim znajduje się katalog
        /// </summary>
        [DataMember]
        public long FolderId { get; set; }

        /// <summary>
        /// ID ostatniego logu na którym została zakończona pobieranie zamówień
        /// </summary>
        [DataMember]
        public long? OrderLastLogId { get; set; }

        [DataMember]
        public bool OrderStatusSendImmediatlyAfterClose { get; set; }

        /// <summary>
        /// Each status list starts empty so callers can add to it without a null check.
        /// DataContractSerializer creates objects without running constructors, so a list missing
        /// from its input arrives as null rather than empty. The same applies to every other
        /// initializer in these classes.
        /// </summary>
        [DataMember]
        public List<BaselinkerConfigStatus> OrderStatusInProgress { get; set; } = new List<BaselinkerConfigStatus>();

        [DataMember]
        public List<BaselinkerConfigStatus> OrderStatusCanceled { get; set; } = new List<BaselinkerConfigStatus>();

        [DataMember]
        public List<BaselinkerConfigStatus> OrderStatusFinished { get; set; } = new List<BaselinkerConfigStatus>();

        [DataMember]
        public List<BaselinkerConfigStatus> OrderStatusWaiting { get; set; } = new List<BaselinkerConfigStatus>();

        [DataMember]
        public int OrderStatusUpdateHours { get; set; } = 20;

        [DataMember]
        public int OrderStatusUpdateDays { get; set; } = 20;

        [DataMember]
        public int OrderDownloadDays { get; set; } = 5;

        [DataMember]
        public int OrderStatusWaitingId { get; set; }

        [DataMember]
        public int OrderStatusInProgressId { get; set; }

        [DataMember]
        public int OrderStatusCanceledId { get; set; }

        [DataMember]
        public int OrderStatusFinishedId { get; set; }

        [DataMember]
        public int OrderPackageNumberSendDays { get; set; } = 5;

        [DataMember]
        public bool OrderCreateEmptyWhenError { get; set; } = true;

        [DataMember]
        public long? RegionId { get; set; }

        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; }

        [DataMember]
        public string OrderDownloadIgnorePositionWithPrefix { get; set; }

        [DataMember]
        public bool OrderDownloadIsPaid { get; set; }

        [DataMember]
        public bool CreateCourierDocument { get; set; }

        [DataMember]
        public bool NewClient { get; set; } = true;

        [DataMember]
        public bool UseRecipientNameAsReference { get; set; }

        [DataMember]
        public long DocumentNumberTypeId { get; set; }

        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }

        [DataMember]
        public long CatalogId { get; set; }

        [DataMember]
        public long WarehouseId { get; set; }

        [DataMember]
        public bool IncludeReservationsWhenSendingStock { get; set; }

        [DataMember]
        public string OwnerReference { get; set; }

        [DataMember]
        public int LimitQuery { get; set; } = 100;

        [DataMember]
        public BaselinkerFieldPrinter? SendPrinterBeforeFinishSendStatus { get; set; }

        [DataMember]
        public bool DownloadLabel { get; set; }

        /// <summary>
        /// Equality rests on Name alone, so two configs with the same name but different tokens or
        /// settings count as one entry.
        /// </summary>
        public override bool Equals(object obj)
        {
            var x = obj as BaselinkerConfigDto;
            return x != null && this.Name == x.Name;
        }

        /// <summary>
        /// Uses only Name, to stay consistent with Equals; a null Name hashes to the bare seed
        /// value.
        /// </summary>
        public override int GetHashCode() => 539060726 + EqualityComparer<string>.Default.GetHashCode(this.Name);

        /// <summary>
        /// A pair of status ids; From is nullable, so an entry can exist with only To set.
        /// </summary>
        public class BaselinkerConfigStatus
        {
            public long? From { get; set; }

            public long To { get; set; }
        }
    }

    /// <summary>
    /// These members carry no attributes, so Newtonsoft.Json binds them by name to JSON properties
    /// spelled the same way, matching case-insensitively by default.
    /// </summary>
    public class BaselinkerStatus
    {
        public long id { get; set; }

        public string name { get; set; }

        public string name_for_customer { get; set; }

        public string color { get; set; }
    }

    public class BaselinkerPackage
    {
        public long package_id { get; set; }

        public string courier_package_nr { get; set; }

        public string courier_inner_number { get; set; }

        public string courier_code { get; set; }

        public string courier_other_name { get; set; }

        /// <summary>
        /// UnixDateTimeConverter reads the JSON number as seconds since the Unix epoch and produces
        /// a UTC DateTimeOffset; 60 becomes one minute past the epoch.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.UnixDateTimeConverter))]
        public DateTimeOffset tracking_status_date { get; set; }

        public int tracking_delivery_days { get; set; }

        public Status tracking_status { get; set; }

        public string tracking_url { get; set; }

        /// <summary>
        /// Values are implicit, running from Unknown = 0 to OnTheWay = 11. A numeric
        /// tracking_status is matched by that number, so inserting or reordering members changes
        /// which status a number means.
        /// </summary>
        public enum Status
        {
            Unknown,
            CourierLabelCreated,
            Shipped,
            NotDelivered,
            OutForDelivery,
            Delivered,
            Return,
            Aviso,
            WaitingAtPoint,
            Lost,
            Canceled,
            OnTheWay
        }
    }

    public class BaselinkerLog
    {
        public long log_id { get; set; }

        public long order_id { get; set; }

        /// <summary>
        /// The nested enum named Type hides System.Type inside this class, so log_type holds the
        /// log kind, not a reflection type.
        /// </summary>
        public Type log_type { get; set; }

        public long object_id { get; set; }

        [JsonConverter(typeof(Newtonsoft.Json.Converters.UnixDateTimeConverter))]
        public DateTimeOffset date { get; set; }

        /// <summary>
        /// Numbering starts at OrderCreation = 1 and rises by one per member, so OrderStatusChange
        /// is 18 and ReceiptDeletion is 20. As with Package.Status, reordering members changes
        /// their meaning.
        /// </summary>
        public enum Type
        {
            OrderCreation = 1,
            DOFDownload,
            PaymentOfTheOrder,
            RemovalOfOrderInvoiceReceipt,
            MergingTheOrders,
            SplittingTheOrder,
            IssuingAnInvoice,
            IssuingAReceipt,
            PackageCreation,
            DeletingAPackage,
            EditingDeliveryData,
            AddingAProductToAnOrder,
            EditingTheProductInTheOrder,
            RemovingTheProductFromTheOrder,
            AddingABuyerToABlacklist,
            EditingOrderData,
            CopyingAnOrder,
            OrderStatusChange,
            InvoiceDeletion,
            ReceiptDeletion
        }
    }

    /// <summary>
    /// Holds the label file as Base64 text; decoding labelBase64 gives the file bytes, and
    /// extension names their file type.
    /// </summary>
    public class BaselinkerLabel
    {
        public string extension { get; set; }

        public string labelBase64 { get; set; }
    }

    public class BaselinkerProduct
    {
        public long id { get; set; }

        public string sku { get; set; }

        public string ean { get; set; }

        /// <summary>
        /// Stock amounts are keyed by a string, while variants are keyed by their numeric id; each
        /// Variant carries its own stock dictionary of the same shape.
        /// </summary>
        public Dictionary<string, int> stock { get; set; }

        public Dictionary<long, Variant> variants { get; set; }

        public class Variant
        {
            public long id { get; set; }

            public string sku { get; set; }

            public string ean { get; set; }

            public Dictionary<string, int> stock { get; set; }
        }
    }

    /// <summary>
    /// Links a document source, its details and a courier name as given by that source to an
    /// internal courier type and service item. CustomSettingJson stores extra settings as raw JSON
    /// text that this type does not parse.
    /// </summary>
    [DataContract]
    public class EcommerceCourierDto : EntityDto<EcommerceCourierDto>
    {
        [DataMember]
        public ZalmeMex.Common.Enums.Document.DocumentSource Source { get; set; }

        [DataMember]
        public string SourceDetails { get; set; }

        [DataMember]
        public string ExternalCourierName { get; set; }

        [DataMember]
        public ZalmeMex.Common.Enums.Courier.CourierTypeEnum CourierType { get; set; }

        [DataMember]
        public ServiceItemDto ServiceItem { get; set; }

        [DataMember]
        public bool Cod { get; set; }

        [DataMember]
        public string CustomSettingJson { get; set; }
    }
}
