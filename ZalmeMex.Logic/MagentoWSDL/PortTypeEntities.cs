// Contracts of the shop's SOAP port used by PortTypeClient and the Magento 1 commands:
// only the operations and members the code calls.
namespace MagentoWSDL {
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class associativeEntity {
        
        /// <summary>
        /// DataContractSerializer takes the element name from the property name, so renaming key
        /// changes the XML the service receives. Order 0 places it ahead of value inside every
        /// pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string key { get; set; }
        
        /// <summary>
        /// The pair reads back in full only when value follows key in the XML.
        /// DataContractSerializer expects members in Order sequence, and an element that arrives
        /// out of that sequence is skipped and its property stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogCategoryEntityCreate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogInventoryStockItemUpdateEntity {
        
        /// <summary>
        /// The quantity travels as text, so the caller must format it. Under a culture with a
        /// decimal comma, 2.5 turns into "2,5" rather than "2.5" unless it is formatted with the
        /// invariant culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string qty { get; set; }
        
        /// <summary>
        /// Because this member is an int, it is always written. If the caller never assigns it, an
        /// update sends 0, so a stock update cannot leave this member out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int is_in_stock { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductAttributeEntityToCreate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductAttributeEntityToUpdate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductAttributeMediaCreateEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductAttributeOptionEntityToAdd {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductCreateEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductCustomOptionToAdd {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductCustomOptionToUpdate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductCustomOptionValueAddEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductCustomOptionValueUpdateEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductDownloadableLinkAddEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductEntity {
        
        /// <summary>
        /// Only sku is mapped from each entry of catalogProductListResponse.result. Any other
        /// elements in an entry are passed over while reading and leave nothing on the object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string sku { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductLinkEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductRequestAttributes {
        
        /// <summary>
        /// These are the attribute names to ask for, written as an array of string items. The array
        /// reaches the service through catalogProductInfoRequest.attributes. A null array and an
        /// empty one are two distinct values on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string[] additional_attributes { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductReturnEntity {
        
        /// <summary>
        /// The product id comes back as text, so numeric use needs an explicit parse. No member
        /// here is marked as required, so a missing element leaves the property null instead of
        /// failing the read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string product_id { get; set; }
        
        /// <summary>
        /// The sku is read in second position. It can feed the productId of the product requests
        /// when their identifierType is set to match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string sku { get; set; }
        
        /// <summary>
        /// The name arrives as plain text exactly as the service sends it. Nothing here trims it or
        /// maps it to a culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string name { get; set; }
        
        /// <summary>
        /// The description is text in fourth position. It can hold markup, and no member here
        /// strips or escapes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string description { get; set; }
        
        /// <summary>
        /// The short description is kept apart from description in its own element. Either one can
        /// be null on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string short_description { get; set; }
        
        /// <summary>
        /// The weight comes back as text rather than a number. Parse it with the invariant culture,
        /// or a value such as "1.5000" can misread under a decimal-comma culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string weight { get; set; }
        
        /// <summary>
        /// Extra attributes arrive as key/value pairs rather than as typed members. A caller finds
        /// one by scanning for the matching key, and must handle a null array when the response
        /// carries no such element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public associativeEntity[] additional_attributes { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductTagAddEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductTagUpdateEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class catalogProductTierPriceEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class complexFilter {
        
        /// <summary>
        /// This names the field being filtered. The condition applied to that field sits one level
        /// down, in value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string key { get; set; }
        
        /// <summary>
        /// The condition is itself a key/value pair, so one filter comes to three strings. For
        /// example, key status with value { key eq, value pending } filters on status with the
        /// condition eq and the operand pending.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public associativeEntity value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class customerAddressEntityCreate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class customerCustomerEntity {
        
        /// <summary>
        /// Only taxvat is read from the customer record in customerCustomerInfoResponse.result.
        /// Every other element of that record is dropped on reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string taxvat { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class customerCustomerEntityToCreate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class filters {
        
        /// <summary>
        /// A filters object is only an array of complex filters. It is the shape that the list
        /// requests for customers, products, orders, shipments, invoices and credit memos all take.
        /// All filters in the array go to the service together in a single request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public complexFilter[] complex_filter { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class giftMessageAssociativeProductsEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class giftMessageEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class orderItemIdQty {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderAddressEntity {
        
        /// <summary>
        /// The address id is text here, while the customer address requests take an int addressId.
        /// A parse is needed to move from one to the other, and it fails on null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string address_id { get; set; }
        
        /// <summary>
        /// The company name is optional text. It stays null when the order address carries no
        /// company element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string company { get; set; }
        
        /// <summary>
        /// The first name is read before lastname because of its lower Order value. An element that
        /// comes back out of that order is skipped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string firstname { get; set; }
        
        /// <summary>
        /// The last name is paired with firstname. Each one can be null on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string lastname { get; set; }
        
        /// <summary>
        /// The whole street is a single string. If the service joins several street lines, they
        /// arrive together in this one value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string street { get; set; }
        
        /// <summary>
        /// The city is plain text with no normalisation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string city { get; set; }
        
        /// <summary>
        /// The postcode is kept as text, so leading zeros and letters survive. Parsing it as a
        /// number would lose them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string postcode { get; set; }
        
        /// <summary>
        /// The country id is text, as the service reports it. directoryCountryListRequest queries
        /// the country list from the same service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string country_id { get; set; }
        
        /// <summary>
        /// The telephone number is text as entered, with no formatting applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string telephone { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderCreditmemoData {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderEntity {
        
        /// <summary>
        /// increment_id is the order number string. The order, hold, comment, cancel and shipment
        /// requests take it back as orderIncrementId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string increment_id { get; set; }
        
        /// <summary>
        /// The status is text and can be compared with the status field of
        /// salesOrderAddCommentRequest when writing comments.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string status { get; set; }
        
        /// <summary>
        /// The customer email is read as given, and null when the service omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string customer_email { get; set; }
        
        /// <summary>
        /// The store name is kept as one string, so several lines in it stay together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string store_name { get; set; }
        
        /// <summary>
        /// The shipping amount is a decimal sent as text and needs an invariant-culture parse
        /// before any arithmetic.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string shipping_amount { get; set; }
        
        /// <summary>
        /// billing_address_id is held as text next to the nested billing_address. Either one can be
        /// present without the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string billing_address_id { get; set; }
        
        /// <summary>
        /// The shipping address is a nested entity that is read only when its element appears.
        /// Otherwise it stays null, so callers must check it before reading its fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public salesOrderAddressEntity shipping_address { get; set; }
        
        /// <summary>
        /// The billing address is read through the same nested type as shipping_address and has the
        /// same null case.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public salesOrderAddressEntity billing_address { get; set; }
        
        /// <summary>
        /// The order lines come back as an array. A missing element leaves null, while an empty
        /// element gives an empty array, so both cases need handling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public salesOrderItemEntity[] items { get; set; }
        
        /// <summary>
        /// The status history is an array of comment entries. It may be null when the order has no
        /// history element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public salesOrderStatusHistoryEntity[] status_history { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderItemEntity {
        
        /// <summary>
        /// The sku of the line, matching catalogProductEntity.sku. It can be used to look the
        /// product up again.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string sku { get; set; }
        
        /// <summary>
        /// The product type is text. A line for a composite product and lines for its parts can
        /// appear side by side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string product_type { get; set; }
        
        /// <summary>
        /// The quantity is a decimal as text. "2.0000" parses to 2 only under a culture whose
        /// decimal separator is a dot.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string qty_ordered { get; set; }
        
        /// <summary>
        /// The unit price is text and must be parsed before it can be multiplied by qty_ordered.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string price { get; set; }
        
        /// <summary>
        /// The tax percentage is text, such as "21.0000", which parses to 21.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string tax_percent { get; set; }
        
        /// <summary>
        /// The tax amount is text and is kept separate from row_total.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string tax_amount { get; set; }
        
        /// <summary>
        /// The row total is text, read last in the line because of its Order of 6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string row_total { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderListEntity {
        
        /// <summary>
        /// The order number as listed. It can be passed on unchanged as orderIncrementId to
        /// salesOrderInfoRequest.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string increment_id { get; set; }
        
        /// <summary>
        /// The list status, read second.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string status { get; set; }
        
        /// <summary>
        /// The currency code is kept as text next to each order in the list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string order_currency_code { get; set; }
        
        /// <summary>
        /// The shipping address id is text. The address body itself is fetched only through the
        /// order info call.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string shipping_address_id { get; set; }
        
        /// <summary>
        /// The customer id is text here, but customerCustomerInfoRequest.customerId is an int, so
        /// the value must be parsed. A null id makes int.Parse throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string customer_id { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class salesOrderStatusHistoryEntity {
        
        /// <summary>
        /// The history comment text. Each comment is held in its own entry of
        /// salesOrderEntity.status_history.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string comment { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class shoppingCartCustomerAddressEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class shoppingCartCustomerEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class shoppingCartPaymentMethodEntity {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class shoppingCartProductEntity {
    }
}
