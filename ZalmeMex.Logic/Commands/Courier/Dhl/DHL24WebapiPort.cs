// Port interface and data types of the DHL24 web service, written from the calls in this folder.
using System;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    /// <summary>
    /// Shipper-side address block. Like every data type here, XmlSerializer writes it in the
    /// service's XML namespace. No element attributes rename anything, so each property name is the
    /// element name on the wire: renaming name to Name would change the XML the service receives. A
    /// property left null is omitted from the output rather than sent as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Address
    {
        public string name { get; set; }

        public string street { get; set; }

        /// <summary>
        /// Kept as text, so values such as 12A or 5/7 pass through unchanged.
        /// </summary>
        public string houseNumber { get; set; }

        /// <summary>
        /// Sent exactly as the caller sets it, including any separator or leading zero; nothing
        /// here checks its format.
        /// </summary>
        public string postalCode { get; set; }

        public string city { get; set; }
    }

    /// <summary>
    /// Pairs a shipper address with one contact and is used as Ship.shipper. The receiver side uses
    /// ReceiverAddressat instead, which adds a country to the address and a second, separate
    /// preaviso contact.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Addressat
    {
        public ZalmeMex.Logic.Commands.Courier.Dhl.Address address { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Dhl.PreavisoContact contact { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Billing
    {
        /// <summary>
        /// Free text, like paymentType below; no enum limits the value here, so a code the service
        /// does not accept only shows up as a fault when the call is made.
        /// </summary>
        public string shippingPaymentType { get; set; }

        /// <summary>
        /// An int value type, so XmlSerializer always writes it: an account number left unset goes
        /// out as 0 rather than being omitted. Its range ends at 2,147,483,647, so a number with
        /// more digits cannot be stored here.
        /// </summary>
        public int billingAccountNumber { get; set; }

        public string paymentType { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class CreateReturnShipmentRequest
    {
    }

    /// <summary>
    /// Body of the single-shipment call, carried in createShipmentRequest1.shipment. No Order
    /// values are set on its properties, so XmlSerializer writes them in the order reflection lists
    /// them, which in practice is declaration order: shipmentInfo, content, ship, then pieceList.
    /// Moving a property therefore moves its element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class CreateShipmentRequest
    {
        public ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentInfo shipmentInfo { get; set; }

        public string content { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Dhl.Ship ship { get; set; }

        /// <summary>
        /// Written as a pieceList element with one Package element per entry, because XmlSerializer
        /// names array items after the item type; renaming the Package class renames those child
        /// elements. A null array leaves out pieceList entirely, while an empty array sends an
        /// empty pieceList element.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Dhl.Package[] pieceList { get; set; }
    }

    /// <summary>
    /// Result body of the single-shipment call, reached through
    /// createShipmentResponse1.createShipmentResult.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class CreateShipmentResponse
    {
        /// <summary>
        /// Stays null when the reply has no element of this name in the service namespace, because
        /// XmlSerializer leaves properties it finds no match for at their defaults instead of
        /// failing.
        /// </summary>
        public string shipmentTrackingNumber { get; set; }
    }

    /// <summary>
    /// Client-side SOAP contract from which WCF builds a proxy, for example through
    /// ChannelFactory&lt;DHL24WebapiPort&gt;. ConfigurationName is the key that an endpoint's
    /// contract setting must match, so the interface can be renamed without touching configuration
    /// as long as that string stays the same.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ConfigurationName="ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort")]
    public interface DHL24WebapiPort
    {
        /// <summary>
        /// Each operation sends its Action string as the SOAP action, and with ReplyAction set to *
        /// it accepts a reply whatever action it carries. XmlSerializerFormat makes WCF use
        /// XmlSerializer rather than the data contract serializer, and SupportFaults extends that
        /// to fault details, so the XmlType and message contract attributes in this file decide the
        /// exact XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersionRequest request);

        /// <summary>
        /// Batch form of createShipmentAsync: its request carries an array of ShipmentFullData
        /// instead of one CreateShipmentRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/createShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createShipmentsResponse> createShipmentsAsync(createShipmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getReturnByWaybill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getReturnByWaybillResponse> getReturnByWaybillAsync(getReturnByWaybillRequest request);

        /// <summary>
        /// Takes a CreateReturnShipmentRequest in the shipment member, a different type from the
        /// one used by createShipmentAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/createShipmentReturn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createShipmentReturnResponse> createShipmentReturnAsync(createShipmentReturnRequest request);

        /// <summary>
        /// Batch delete taking plain shipment identifier strings, whereas deleteShipmentAsync takes
        /// a DeleteShipmentRequest structure.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/deleteShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<deleteShipmentsResponse> deleteShipmentsAsync(deleteShipmentsRequest request);

        /// <summary>
        /// Takes the same createdFrom and createdTo window as getMyShipmentsCountAsync, plus an
        /// offset. Given identical window strings, the count and the list describe the same range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getMyShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getMyShipmentsResponse> getMyShipmentsAsync(getMyShipmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getMyShipmentsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getMyShipmentsCountResponse> getMyShipmentsCountAsync(getMyShipmentsCountRequest request);

        /// <summary>
        /// Sends a postal code and a pickup date, and reads back a PostalCodeServicesResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getPostalCodeServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(getPostalCodeServicesRequest request);

        /// <summary>
        /// Sends one shipment identifier and reads back a TrackAndTraceResponse holding the list of
        /// events.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getTrackAndTraceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request);

        /// <summary>
        /// Books a pickup for a date and time window, covering the shipments named in
        /// shipmentIdList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/bookCourier", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bookCourierResponse> bookCourierAsync(bookCourierRequest request);

        /// <summary>
        /// Cancels bookings by the order strings given in cancelCourierBookingRequest.orders.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/cancelCourierBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<cancelCourierBookingResponse> cancelCourierBookingAsync(cancelCourierBookingRequest request);

        /// <summary>
        /// Sends an array of ItemToPrint and reads back one LabelData array in
        /// getLabelsResponse.getLabelsResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getLabelsResponse> getLabelsAsync(getLabelsRequest request);

        /// <summary>
        /// The only operation here whose request type has no authData member; its request carries
        /// just a PnpRequest body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getPnp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getPnpResponse> getPnpAsync(getPnpRequest request);

        /// <summary>
        /// Takes one shipment identifier, like the tracking call, but in its own
        /// getShipmentScanRequest message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getShipmentScan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getShipmentScanResponse> getShipmentScanAsync(getShipmentScanRequest request);

        /// <summary>
        /// The request and response classes end in 1, but their wrapper names are createShipment
        /// and createShipmentResponse, so the XML follows the wrapper names and not the class
        /// names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/createShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createShipmentResponse1> createShipmentAsync(createShipmentRequest1 request);

        /// <summary>
        /// Single delete: the shipment to remove travels as a DeleteShipmentRequest structure, not
        /// as a bare identifier string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/deleteShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<deleteShipmentResponse1> deleteShipmentAsync(deleteShipmentRequest1 request);

        /// <summary>
        /// Its request nests a GetNearestServicepointsRequest under the element name structure.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getNearestServicepoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getNearestServicepointsResponse1> getNearestServicepointsAsync(getNearestServicepointsRequest1 request);

        /// <summary>
        /// Its request carries only authData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getInternationalParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getInternationalParamsResponse1> getInternationalParamsAsync(getInternationalParamsRequest request);

        /// <summary>
        /// Its request carries only authData, like getInternationalParamsAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getReturnParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getReturnParamsResponse1> getReturnParamsAsync(getReturnParamsRequest request);

        /// <summary>
        /// Sends an ItemToLabelData array, as opposed to the ItemToPrint array used by
        /// getLabelsAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getLabelsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getLabelsDataResponse> getLabelsDataAsync(getLabelsDataRequest request);
    }

    /// <summary>
    /// Sent as the shipment member of deleteShipmentRequest1.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class DeleteShipmentRequest
    {
    }

    /// <summary>
    /// Sent as the structure member of getNearestServicepointsRequest1; the element is named after
    /// that member, not after this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class GetNearestServicepointsRequest
    {
    }

    /// <summary>
    /// Item type of getLabelsDataRequest.itemsToLabelData; each entry becomes an ItemToLabelData
    /// element inside that array's wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ItemToLabelData
    {
    }

    /// <summary>
    /// One entry of getLabelsRequest.itemsToPrint, written as an ItemToPrint element inside the
    /// itemsToPrint wrapper. It pairs a shipment identifier with the label type requested for it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ItemToPrint
    {
        /// <summary>
        /// Free text; no enum limits which label types can be requested, so an unsupported value is
        /// only rejected by the service.
        /// </summary>
        public string labelType { get; set; }

        public string shipmentId { get; set; }
    }

    /// <summary>
    /// One entry of getLabelsResponse.getLabelsResult. The label is held as a single string exactly
    /// as received, and nothing in this type decodes or interprets it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class LabelData
    {
        public string labelData { get; set; }
    }

    /// <summary>
    /// One entry of CreateShipmentRequest.pieceList. weight, width, height, length and quantity are
    /// int value types, so XmlSerializer always writes them: a field left unset goes out as 0
    /// rather than being omitted. Fractional measures cannot be held, so a caller has to round
    /// before assigning; for example, 2.6 converted with Math.Round becomes 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Package
    {
        public string type { get; set; }

        public int weight { get; set; }

        public int width { get; set; }

        public int height { get; set; }

        public int length { get; set; }

        public int quantity { get; set; }

        /// <summary>
        /// The only reference-typed field of a piece, so it is the only one left out of the XML
        /// when null.
        /// </summary>
        public string blpPieceId { get; set; }
    }

    /// <summary>
    /// Sole body member of getPnpRequest.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class PnpRequest
    {
    }

    /// <summary>
    /// Result of getPostalCodeServices. drPickupFrom is the only value this type captures;
    /// XmlSerializer skips any other elements in the reply without raising an error.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class PostalCodeServicesResponse
    {
        public string drPickupFrom { get; set; }
    }

    /// <summary>
    /// Contact details used in three places: Addressat.contact, ReceiverAddressat.contact and
    /// ReceiverAddressat.preaviso. A non-array property's element is named after the property, not
    /// after this class, so the same type appears on the wire as contact or as preaviso.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class PreavisoContact
    {
        public string personName { get; set; }

        /// <summary>
        /// Text, sent as given; no format or length check happens here.
        /// </summary>
        public string phoneNumber { get; set; }

        public string emailAddress { get; set; }
    }

    /// <summary>
    /// Receiver address: the same fields as Address plus country. Because country is declared
    /// first, it is normally written first as well.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ReceiverAddress
    {
        /// <summary>
        /// Free text with no code list enforced here; when left null it is omitted from the request
        /// entirely.
        /// </summary>
        public string country { get; set; }

        public string name { get; set; }

        public string street { get; set; }

        public string houseNumber { get; set; }

        public string postalCode { get; set; }

        public string city { get; set; }
    }

    /// <summary>
    /// Receiver side of Ship: a ReceiverAddress plus two contacts of the same type, which the
    /// service receives as separate elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ReceiverAddressat
    {
        public ZalmeMex.Logic.Commands.Courier.Dhl.ReceiverAddress address { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Dhl.PreavisoContact contact { get; set; }

        /// <summary>
        /// Independent of contact above: either may be set without the other, and a null one is
        /// left out of the XML.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Dhl.PreavisoContact preaviso { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ReturnItemToPrint
    {
    }

    /// <summary>
    /// One entry of ShipmentInfo.specialServices, naming a service by serviceType with a numeric
    /// serviceValue and a collectOnDeliveryForm string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Service
    {
        public string serviceType { get; set; }

        /// <summary>
        /// A float, so it holds about seven significant digits. For example, 1234567.89 is stored
        /// as 1234567.875, so the last decimals are lost. It is a value type, so 0 is sent when it
        /// is left unset.
        /// </summary>
        public float serviceValue { get; set; }

        /// <summary>
        /// Free text, omitted when null.
        /// </summary>
        public string collectOnDeliveryForm { get; set; }
    }

    /// <summary>
    /// Groups the two parties of a shipment; it is carried as CreateShipmentRequest.ship.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class Ship
    {
        public ZalmeMex.Logic.Commands.Courier.Dhl.Addressat shipper { get; set; }

        public ZalmeMex.Logic.Commands.Courier.Dhl.ReceiverAddressat receiver { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ShipmentFullData
    {
    }

    /// <summary>
    /// Shipment-level settings sent with each created shipment: when it ships, which special
    /// services apply, the drop-off, service and label types, and who pays.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ShipmentInfo
    {
        public ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentTime shipmentTime { get; set; }

        /// <summary>
        /// Written as a specialServices element with one Service child per entry, following the
        /// same array rule as pieceList; a null array omits the element.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Dhl.Service[] specialServices { get; set; }

        public string dropOffType { get; set; }

        public string serviceType { get; set; }

        public string labelType { get; set; }

        /// <summary>
        /// A null Billing is omitted, so the XML then carries no billing block at all.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Dhl.Billing billing { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ShipmentOrderInfo
    {
    }

    /// <summary>
    /// Date and hour window of a shipment as three strings, passed on exactly as the caller formats
    /// them; this type neither parses nor orders them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class ShipmentTime
    {
        public string shipmentStartHour { get; set; }

        public string shipmentEndHour { get; set; }

        public string shipmentDate { get; set; }
    }

    /// <summary>
    /// One tracking step. Both fields are kept as the text the service sent; the timestamp is not
    /// parsed into a date here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class TrackAndTraceEvent
    {
        public string timestamp { get; set; }

        public string status { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class TrackAndTraceResponse
    {
        /// <summary>
        /// Stays null when the reply contains no events element, so readers have to handle null as
        /// well as an empty array.
        /// </summary>
        public ZalmeMex.Logic.Commands.Courier.Dhl.TrackAndTraceEvent[] events { get; set; }
    }

    /// <summary>
    /// Wrapped message contract: all body members are placed inside one bookCourier element in the
    /// service namespace, and the Order values fix their sequence from authData at 0 to
    /// courierWithLabel at 7. The class name itself plays no part in the XML; the wrapper name
    /// does.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="bookCourier", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class bookCourierRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        /// <summary>
        /// This field and the two time fields below are plain strings, sent exactly as supplied;
        /// nothing here validates their format or checks that the start is before the end.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string pickupDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
        public string pickupTimeFrom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=3)]
        public string pickupTimeTo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=4)]
        public string additionalInfo;

        /// <summary>
        /// Identifiers of the shipments the booking covers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=5)]
        public string[] shipmentIdList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=6)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentOrderInfo shipmentOrderInfo;

        /// <summary>
        /// Nullable so that not setting the flag can be told apart from setting it to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=7)]
        public bool? courierWithLabel;

        public bookCourierRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="bookCourierResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class bookCourierResponse
    {
        public bookCourierResponse()
        {
        }
    }

    /// <summary>
    /// Cancellation message: authData first, then the order strings to cancel, in that fixed order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCourierBooking", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class cancelCourierBookingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string[] orders;

        public cancelCourierBookingRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCourierBookingResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class cancelCourierBookingResponse
    {
        public cancelCourierBookingResponse()
        {
        }
    }

    /// <summary>
    /// Request side of createShipmentAsync, wrapped as createShipment; the shipment body goes after
    /// authData because of their Order values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipment", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.CreateShipmentRequest shipment;

        public createShipmentRequest1()
        {
        }
    }

    /// <summary>
    /// Reply side of createShipmentAsync. createShipmentResult stays null if the reply has no
    /// matching element, so read it with a null check before taking the tracking number.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.CreateShipmentResponse createShipmentResult;

        public createShipmentResponse1()
        {
        }
    }

    /// <summary>
    /// Request side of createShipmentReturnAsync; authData comes first, then the return shipment
    /// body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentReturn", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentReturnRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.CreateReturnShipmentRequest shipment;

        public createShipmentReturnRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentReturnResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentReturnResponse
    {
        public createShipmentReturnResponse()
        {
        }
    }

    /// <summary>
    /// Request side of createShipmentsAsync. Its shipments array uses ShipmentFullData, which is a
    /// different type from the CreateShipmentRequest used by the single-shipment call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipments", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentFullData[] shipments;

        public createShipmentsRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class createShipmentsResponse
    {
        public createShipmentsResponse()
        {
        }
    }

    /// <summary>
    /// Request side of deleteShipmentAsync, wrapped as deleteShipment.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteShipment", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class deleteShipmentRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.DeleteShipmentRequest shipment;

        public deleteShipmentRequest1()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteShipmentResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class deleteShipmentResponse1
    {
        public deleteShipmentResponse1()
        {
        }
    }

    /// <summary>
    /// Request side of deleteShipmentsAsync; the shipments to remove are given as identifier
    /// strings.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteShipments", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class deleteShipmentsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        /// <summary>
        /// Holds identifiers only, unlike the shipment member of the single delete, which takes a
        /// structure.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string[] shipments;

        public deleteShipmentsRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteShipmentsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class deleteShipmentsResponse
    {
        public deleteShipmentsResponse()
        {
        }
    }

    /// <summary>
    /// Request side of getInternationalParamsAsync, carrying only authData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInternationalParams", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getInternationalParamsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        public getInternationalParamsRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getInternationalParamsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getInternationalParamsResponse1
    {
        public getInternationalParamsResponse1()
        {
        }
    }

    /// <summary>
    /// Request side of getLabelsDataAsync: authData followed by the items array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLabelsData", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getLabelsDataRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.ItemToLabelData[] itemsToLabelData;

        public getLabelsDataRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getLabelsDataResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getLabelsDataResponse
    {
        public getLabelsDataResponse()
        {
        }
    }

    /// <summary>
    /// Request side of getLabelsAsync: authData followed by the ItemToPrint array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLabels", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getLabelsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.ItemToPrint[] itemsToPrint;

        public getLabelsRequest()
        {
        }
    }

    /// <summary>
    /// Reply side of getLabelsAsync; getLabelsResult holds one LabelData entry per returned label
    /// and stays null if the reply lacks it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLabelsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getLabelsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.LabelData[] getLabelsResult;

        public getLabelsResponse()
        {
        }
    }

    /// <summary>
    /// Count request; its createdFrom and createdTo members take the same place and order as in
    /// getMyShipmentsRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMyShipmentsCount", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getMyShipmentsCountRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string createdFrom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
        public string createdTo;

        public getMyShipmentsCountRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getMyShipmentsCountResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getMyShipmentsCountResponse
    {
        public getMyShipmentsCountResponse()
        {
        }
    }

    /// <summary>
    /// List request: the same window as the count request, with offset added as the last member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMyShipments", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getMyShipmentsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string createdFrom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
        public string createdTo;

        /// <summary>
        /// Nullable, so leaving it null is distinct from asking for offset 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=3)]
        public int? offset;

        public getMyShipmentsRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getMyShipmentsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getMyShipmentsResponse
    {
        public getMyShipmentsResponse()
        {
        }
    }

    /// <summary>
    /// Request side of getNearestServicepointsAsync; the query travels under the member name
    /// structure.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNearestServicepoints", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getNearestServicepointsRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.GetNearestServicepointsRequest structure;

        public getNearestServicepointsRequest1()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getNearestServicepointsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getNearestServicepointsResponse1
    {
        public getNearestServicepointsResponse1()
        {
        }
    }

    /// <summary>
    /// The only request message here without authData at Order 0; its single body member is the
    /// PnpRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPnp", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getPnpRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.PnpRequest pnpRequest;

        public getPnpRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getPnpResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getPnpResponse
    {
        public getPnpResponse()
        {
        }
    }

    /// <summary>
    /// Sends authData, then postCode, then pickupDate; both of the latter are strings sent as
    /// given.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPostalCodeServices", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getPostalCodeServicesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string postCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
        public string pickupDate;

        public getPostalCodeServicesRequest()
        {
        }
    }

    /// <summary>
    /// Reply side of getPostalCodeServicesAsync; getPostalCodeServicesResult stays null when the
    /// reply has no matching element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPostalCodeServicesResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getPostalCodeServicesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.PostalCodeServicesResponse getPostalCodeServicesResult;

        public getPostalCodeServicesResponse()
        {
        }
    }

    /// <summary>
    /// Uses the member name itemsToPrint, as getLabelsRequest does, but with ReturnItemToPrint as
    /// the item type, so each item's element name differs from the label request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReturnByWaybill", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getReturnByWaybillRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.ReturnItemToPrint[] itemsToPrint;

        public getReturnByWaybillRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getReturnByWaybillResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getReturnByWaybillResponse
    {
        public getReturnByWaybillResponse()
        {
        }
    }

    /// <summary>
    /// Request side of getReturnParamsAsync, carrying only authData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReturnParams", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getReturnParamsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        public getReturnParamsRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getReturnParamsResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getReturnParamsResponse1
    {
        public getReturnParamsResponse1()
        {
        }
    }

    /// <summary>
    /// Scan request: authData, then one shipment identifier string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getShipmentScan", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getShipmentScanRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string shipmentId;

        public getShipmentScanRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="getShipmentScanResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getShipmentScanResponse
    {
        public getShipmentScanResponse()
        {
        }
    }

    /// <summary>
    /// Tracking request: authData, then one shipment identifier string, in the same layout as the
    /// scan request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTrackAndTraceInfo", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getTrackAndTraceInfoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
        public string shipmentId;

        public getTrackAndTraceInfoRequest()
        {
        }
    }

    /// <summary>
    /// Reply side of getTrackAndTraceInfoAsync; a missing result element leaves
    /// getTrackAndTraceInfoResult null, and its events array can also be null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTrackAndTraceInfoResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
    public class getTrackAndTraceInfoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
        public ZalmeMex.Logic.Commands.Courier.Dhl.TrackAndTraceResponse getTrackAndTraceInfoResult;

        public getTrackAndTraceInfoResponse()
        {
        }
    }
}
