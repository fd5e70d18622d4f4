/*
 * Holds plain data models for EDI documents (invoices, invoice corrections, orders, order
 * responses and receiving advices) in the EdiFact and EdiPlusPlus layouts, with Address shared by
 * all of them. The EdiFact invoice and correction models store only quantities, net prices and tax
 * rates per line, and work out every line value, document total and per-rate summary from Items
 * each time it is read. The EdiPlusPlus invoice and correction models store TotalPrice and
 * TotalTax as given, and work out only the line values. Some classes create Items in their
 * constructor and others leave it null, so in the latter the derived members need Items set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalmeMex.Views.Helpers.Edi.Model
{
    /// <summary>
    /// Contact and identity data used for the seller, buyer, invoice, delivery and client parties
    /// across every model here; all its members are plain strings with no checks.
    /// </summary>
    [Serializable()]
    public class Address
    {
        public string Iln { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string Street { get; set; }
        public string CompanyNumber { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// Shows a correction both ways: each line carries current and previous quantity, price and
    /// rate, and every total comes in current, previous and difference form, all worked out from
    /// Items.
    /// </summary>
    [Serializable()]
    public class CorrectionEdiFact
    {
        public string InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }

        public DateTime InvoicePaymentDate { get; set; }

        public string CorrectionNumber { get; set; }

        public DateTime CorrectionDate { get; set; }

        public DateTime CorrectionPaymentDate { get; set; }

        public string PaymentName { get; set; }

        public Address InvoiceAddress { get; set; }

        public Address SellerAddress { get; set; }

        public decimal TotalNetAmount
            {
                get
                {
                    // Each total is recomputed from Items on every read, so Items must be
                    // non-null. The empty setter lets XmlSerializer write the value out, and any
                    // value read back in is dropped.
                    return Items.Sum(x => x.NetPrice * x.Quantity);
                }
                set { }
            }

        public decimal TotalTaxAmount
        {
                get
                {
                    return Items.Sum(x => x.TaxValue);
                }

            set { }
        }

        /// <summary>
        /// Reads both TotalNetAmount and TotalTaxAmount, so Items is walked twice on each read; the
        /// Prev and Diff gross totals are built the same way.
        /// </summary>
        public decimal TotalGrossAmount
        {
            get
            {
                return TotalNetAmount + TotalTaxAmount;
            }
            set { }
        }

        /// <summary>
        /// Previous-state net total from PrevNetPrice × PrevQuantity. For example, one line at
        /// PrevQuantity 3 and PrevNetPrice 10 gives 30.
        /// </summary>
        public decimal PrevTotalNetAmount
        {
            get
            {
                return Items.Sum(x => x.PrevNetPrice * x.PrevQuantity);
            }
            set { }
        }

        public decimal PrevTotalTaxAmount
        {
            get
            {
                return Items.Sum(x => x.PrevTaxValue);
            }

            set { }
        }

        public decimal PrevTotalGrossAmount
        {
            get
            {
                return PrevTotalNetAmount + PrevTotalTaxAmount;
            }
            set { }
        }

        /// <summary>
        /// Current minus previous. For example, one line moving from 3 to 2 units at 10.00 with 23
        /// before and after gives 20 − 30 = −10 net, 4.60 − 6.90 = −2.30 tax and 24.60 − 36.90 =
        /// −12.30 gross.
        /// </summary>
        public decimal DiffTotalNetAmount
        {
            get
            {
                return TotalNetAmount - PrevTotalNetAmount;
            }
            set { }
        }

        public decimal DiffTotalTaxAmount
        {
            get
            {
                return TotalTaxAmount - PrevTotalTaxAmount;
            }

            set { }
        }

        public decimal DiffTotalGrossAmount
        {
            get
            {
                return TotalGrossAmount - PrevTotalGrossAmount;
            }
            set { }
        }

        /// <summary>
        /// Source of every total and of TaxItems; it is left null until a caller sets it, and
        /// reading any derived total before then throws.
        /// </summary>
        public List<Item> Items { get; set; }
        /// <summary>
        /// InvoiceItems takes no part in any total here; every sum reads from Items.
        /// </summary>
        public List<Item> InvoiceItems { get; set; }

        /// <summary>
        /// A new list is built on every read, so changes made to the returned list are lost; an
        /// empty Items gives an empty list. Lines at 23 now and 23 before fall in a different entry
        /// from lines at 23 now and 8 before.
        /// </summary>
        public List<Tax> TaxItems
        {
            get
            {
            // Items are grouped by the current and previous rate together, so each entry carries
            // both rates. For example, lines at 23 and 8 give two Tax entries.
            return Items.GroupBy(i => new { i.Tax, i.PrevTax })
                    .Select(g => new Tax()
                                     {

                                         Percentage = g.Key.Tax,
                                         TaxValue = g.Sum(x => x.TaxValue),
                                         TaxNetValue = g.Sum(x => x.NetValue),
                                         PrevPercentage = g.Key.PrevTax,
                                         PrevTaxValue = g.Sum(x => x.PrevTaxValue),
                                         PrevTaxNetValue = g.Sum(x => x.PrevNetValue),
                                     }).ToList();
            }
        }

       

        /// <summary>
        /// Per-rate summary built by TaxItems. Its values are copied in at build time, while the
        /// Diff values are computed on read.
        /// </summary>
        public class Tax
        {
            public decimal Percentage { get; set; }
            public decimal PrevPercentage { get; set; }
            public decimal TaxValue { get; set; }
            public decimal PrevTaxValue { get; set; }

            /// <summary>
            /// For example, TaxValue 4.60 and PrevTaxValue 6.90 give −2.30.
            /// </summary>
            public decimal DiffTaxValue
            {
                get
                {
                    return TaxValue - PrevTaxValue;
                }
                
                set {}
            }

            /// <summary>
            /// Sum of the group's NetValue, so across all entries these add up to TotalNetAmount.
            /// </summary>
            public decimal TaxNetValue { get; set; }
            public decimal PrevTaxNetValue { get; set; }

            public decimal DiffTaxNetValue
            {
                get
                {
                    return TaxNetValue - PrevTaxNetValue;
                }

                set {  }
            }

            /// <summary>
            /// This property has no setter, so XmlSerializer leaves it out of the output.
            /// </summary>
            public decimal TaxGrossValue
            {
                get
                {
                    return TaxNetValue + TaxValue;
                }
            }
        }

        /// <summary>
        /// One correction line; only Code, Name, Description and the six quantity, rate and price
        /// fields hold data, and every other member is worked out from them.
        /// </summary>
        public class Item
        {
            public string Code { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public decimal Quantity { get; set; }
            /// <summary>
            /// A line with PrevQuantity 0 adds nothing to the previous totals, so its whole current
            /// value shows up in the Diff amounts.
            /// </summary>
            public decimal PrevQuantity { get; set; }

            /// <summary>
            /// A percentage, not a fraction: every formula here divides it by 100, so 23 means 23
            /// percent.
            /// </summary>
            public decimal Tax { get; set; }
            public decimal PrevTax { get; set; }

            public decimal NetPrice { get; set; }
            public decimal PrevNetPrice { get; set; }

            /// <summary>
            /// Holds the tax for the whole line, not per unit. For example, Quantity 2, NetPrice
            /// 10.00 and Tax 23 give 2 × 10 × 23 / 100 = 4.60.
            /// </summary>
            public decimal TaxValue { get { return Quantity * NetPrice * this.Tax / 100; } set { } }
            /// <summary>
            /// Same formula on the previous fields. For example, PrevQuantity 3, PrevNetPrice 10
            /// and PrevTax 23 give 6.90.
            /// </summary>
            public decimal PrevTaxValue { get { return PrevQuantity * PrevNetPrice * PrevTax / 100; } set { } }

            /// <summary>
            /// Adds the per-unit tax to the unit price. For example, NetPrice 10 and Tax 23 give
            /// 12.30, and GrossValue then multiplies that by Quantity.
            /// </summary>
            public decimal GrossPrice { get { return NetPrice + NetPrice * this.Tax / 100; } set { } }

            /// <summary>
            /// TaxItems sums this into TaxNetValue; PrevNetValue feeds PrevTaxNetValue the same
            /// way.
            /// </summary>
            public decimal NetValue { get { return NetPrice * Quantity; } set { } }
            public decimal PrevNetValue { get { return PrevNetPrice * PrevQuantity; } set { } }

            /// <summary>
            /// Works out to NetValue plus TaxValue. For example, 12.30 × 2 = 24.60 = 20.00 + 4.60.
            /// </summary>
            public decimal GrossValue { get { return GrossPrice * Quantity; } set { } }

            /// <summary>
            /// A positive value means the quantity grew compared with the corrected invoice. Each
            /// Diff value is current minus previous.
            /// </summary>
            public decimal DiffQuantity { get { return Quantity - PrevQuantity; } set { } }

            /// <summary>
            /// For example, 2 units at 10 against 3 units at 10 give 20 − 30 = −10.
            /// </summary>
            public decimal DiffNetValue { get { return NetValue - PrevNetValue; } set { } }

            public decimal DiffTaxValue { get { return TaxValue - PrevTaxValue; } set { } }

            /// <summary>
            /// A per-unit difference that ignores quantity, so a price change of 10 to 9 gives −1
            /// whether one unit or a hundred were sold.
            /// </summary>
            public decimal DiffNetPrice { get { return NetPrice - PrevNetPrice; } set { } }
        }

    }

    /// <summary>
    /// Unlike the EdiFact correction, this model stores its totals and carries shipment, payment,
    /// delivery and client data, and its lines have no previous values.
    /// </summary>
    [Serializable()]
    public class CorrectionEdiPlusPlus
    {
        public DateTime CreationTime { get; set; }

        public DateTime PaymentDate { get; set; }

        public string Number { get; set; }

        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Stored as given, like TotalTax; nothing here checks it against the sum of Items.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public decimal TotalTax { get; set; }

        public string ShipmentName { get; set; }

        public decimal ShipmentPrice { get; set; }

        public string PaymentName { get; set; }

        public decimal PaymentPrice { get; set; }

        public Address SellerAddress { get; set; }

        public Address DeliveryAddress { get; set; }

        public Address ClientAddress { get; set; }
        
        public string SellerName { get; set; }

        /// <summary>
        /// Throws if Items is null, because this class does not initialise the list.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return Items.Count;
            }
        }

        /// <summary>
        /// Left null by this class; a caller must set it before ItemsCount or any line access.
        /// </summary>
        public virtual List<Item> Items { get; set; }

        /// <summary>
        /// Only Code, Name, Description, Quantity, Tax, NetPrice, No and Unit hold data; the price
        /// and value members are get-only and worked out from them.
        /// </summary>
        public class Item
        {
            public Item()
            {
            }

            /// <summary>
            /// Set by the caller; nothing here numbers the lines or keeps No in step with list
            /// order.
            /// </summary>
            public int No { get; set; }

            public string Code { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public decimal Quantity { get; set; }

            public decimal Tax { get; set; }

            public decimal NetPrice { get; set; }

            public decimal TaxValue
            {
                get
                {
                    // Returns the rate as a fraction, not an amount. For example, Tax 23 gives
                    // 0.23. GrossPrice applies the rate per unit: 10 × 23 / 100 = 2.30, giving
                    // 12.30.
                    return Tax / 100;
                }
            }

            public decimal GrossPrice
            {
                get
                {
                    // The tax here is per unit, unlike the EdiFact models, which compute tax for
                    // the whole line.
                    return NetPrice + NetPrice*Tax/100;
                }
            }

            public decimal NetValue
            {
                get
                {
                    return NetPrice*Quantity;
                }
            }

            /// <summary>
            /// For example, NetPrice 10, Tax 23 and Quantity 3 give 12.30 × 3 = 36.90.
            /// </summary>
            public decimal GrossValue
            {
                get
                {
                    return GrossPrice*Quantity;
                }
            }

            public string Unit { get; set; }
        }
    }


    /// <summary>
    /// Uses the same line arithmetic as CorrectionEdiFact without the previous values: lines store
    /// quantity, net price and rate, and the totals and per-rate summary are summed from Items on
    /// each read.
    /// </summary>
    [Serializable()]
    public class InvoiceEdiFact
    {
        public DateTime CreationTime { get; set; }

        public DateTime PaymentDate { get; set; }

        public string Number { get; set; }

        public Address InvoiceAddress { get; set; }

        public Address SellerAddress { get; set; }

        /// <summary>
        /// Stored as a plain number with no checks here.
        /// </summary>
        public int PaymentCode { get; set; }

        public decimal TotalNetAmount
        {
            get
            {
                // Net total of all lines. For example, 2 × 10.00 plus 1 × 5.00 gives 25.00. Items
                // must not be null.
                return Items.Sum(x => x.NetPrice * x.Quantity);
            }
            set { }
        }

        /// <summary>
        /// Sums whole-line tax. For example, 2 × 10.00 at 23 plus 1 × 5.00 at 8 gives 4.60 + 0.40 =
        /// 5.00.
        /// </summary>
        public decimal TotalTaxAmount
        {
            get
            {
                return Items.Sum(x => x.TaxValue);
            }

            set { }
        }

        public decimal TotalGrossAmount
        {
            get
            {
                return TotalNetAmount + TotalTaxAmount;
            }
            set { }
        }

        public List<Item> Items { get; set; }
        /// <summary>
        /// A new list is built on every read from Items, which must be non-null; changes to the
        /// returned list are lost.
        /// </summary>
        public List<Tax> TaxItems
        {
            get
            {
                // Tax is summed per distinct rate. For example, two lines at 23 with line taxes of
                // 4.60 and 2.30 give one entry with TaxValue 6.90.
                return Items.GroupBy(i => i.Tax)
                        .Select(g => new Tax()
                                         {
                                             Percentage = g.Key,
                                             TaxValue = g.Sum(x => x.TaxValue),
                                             TaxNetValue = g.Sum(x => x.NetValue)
                                         }).ToList();
            }
        }


        /// <summary>
        /// Per-rate summary whose TaxValue and TaxNetValue are copied in when TaxItems builds it;
        /// TaxGrossValue is their sum.
        /// </summary>
        public class Tax
        {
            public decimal Percentage { get; set; }
            public decimal TaxValue { get; set; }
            public decimal TaxNetValue { get; set; }

            /// <summary>
            /// The empty setter keeps the value in XmlSerializer output, and any value read back in
            /// is ignored.
            /// </summary>
            public decimal TaxGrossValue
            {
                get
                {
                    return TaxNetValue + TaxValue;
                }

                set
                {
                }
            }
        }

        public class Item
        {
            public string Code { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public decimal Quantity { get; set; }

            public decimal Tax { get; set; }

            public decimal NetPrice { get; set; }

            /// <summary>
            /// Not rounded, so a result can have more than two decimal places. For example,
            /// Quantity 1, NetPrice 0.99 and Tax 23 give 0.2277.
            /// </summary>
            public decimal TaxValue { get { return Quantity * NetPrice * this.Tax / 100; } set { } }

            public decimal GrossPrice { get { return NetPrice + NetPrice * this.Tax / 100; } set { } }

            public decimal NetValue { get { return NetPrice * Quantity; } set { } }

            /// <summary>
            /// Equal to NetValue plus TaxValue. For example, 2 × 10.00 at 23 gives 24.60.
            /// </summary>
            public decimal GrossValue { get { return GrossPrice * Quantity; } set { } }
        }

    }


    /// <summary>
    /// Follows the same pattern as CorrectionEdiPlusPlus without InvoiceNumber, and its Item has no
    /// Unit: totals are stored as given and only line values are worked out.
    /// </summary>
    [Serializable()]
    public class InvoiceEdiPlusPlus
    {
        public DateTime CreationTime { get; set; }

        public DateTime PaymentDate { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Stored as given; nothing here derives it from Items or from ShipmentPrice and
        /// PaymentPrice.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public decimal TotalTax { get; set; }

        public string ShipmentName { get; set; }

        public decimal ShipmentPrice { get; set; }

        public string PaymentName { get; set; }

        public decimal PaymentPrice { get; set; }

        public Address SellerAddress { get; set; }

        public Address DeliveryAddress { get; set; }

        public Address ClientAddress { get; set; }

        public string SellerName { get; set; }

        /// <summary>
        /// Reads Items.Count directly, so it throws a NullReferenceException if Items has not been
        /// set.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return Items.Count;
            }
        }

        /// <summary>
        /// Not created by this class; a caller must assign it before use.
        /// </summary>
        public virtual List<Item> Items { get; set; }

        public class Item
        {
            public Item()
            {
            }
            public int No { get; set; }

            public string Code { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public decimal Quantity { get; set; }

            public decimal Tax { get; set; }

            public decimal NetPrice { get; set; }

            /// <summary>
            /// A rate fraction, not an amount. For example, Tax 8 gives 0.08, while GrossPrice
            /// works the tax out separately from Tax.
            /// </summary>
            public decimal TaxValue
            {
                get
                {
                    return Tax / 100;
                }
            }

            public decimal GrossPrice
            {
                get
                {
                    return NetPrice + NetPrice * Tax / 100;
                }
            }

            public decimal NetValue
            {
                get
                {
                    return NetPrice * Quantity;
                }
            }

            public decimal GrossValue
            {
                get
                {
                    return GrossPrice * Quantity;
                }
            }
        }
    }

    /// <summary>
    /// Holds data only and has no constructor, so Items and all three addresses start null.
    /// </summary>
    [Serializable()]
    public class OrderEdiFact
    {    
        public string OrderNumber { get; set; }

        public DateTime OrderDate { get; set; }

        public DateTime ExpectedDeliveryDate { get; set; }

        public Address BuyerAddress { get; set; }
        
        public Address BuyerHeadquarters { get; set; }

        public Address DeliveryAddress { get; set; }

        /// <summary>
        /// Left null until set; the class itself never reads it.
        /// </summary>
        public List<Item> Items { get; set; }

        [Serializable()]
        public class Item
        {
            public string Ean { get; set; }

            public string BuyerItemCode { get; set; }

            public string SupplierItemCode { get; set; }

            public decimal Quantity { get; set; }

            /// <summary>
            /// Stays null when the imported document has no price or pack size.
            /// </summary>
            public decimal? Price { get; set; }

            /// <summary>
            /// Like Price, null means no value was given, which is different from 0.
            /// </summary>
            public decimal? Packsize { get; set; }
        }
    }

    /// <summary>
    /// Its constructor creates Items and PurchaserAddress, so a new instance can take lines and
    /// address data without null checks.
    /// </summary>
    [Serializable()]
    public class OrderEdiPlusPlus
    {
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Stored as given; nothing here sums it from Items.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public string OrderNumber { get; set; }

        public virtual List<Item> Items { get; set; }
        public virtual Address PurchaserAddress { get; set; }

        public OrderEdiPlusPlus()
        {
            // Starts empty rather than null, so Add works at once on a new instance.
            Items = new List<Item>();
            PurchaserAddress = new Address();
        }

        /// <summary>
        /// A bare line with Code, Quantity, Price and Tax; it has no derived values.
        /// </summary>
        public class Item
        {
            public string Code { get; set; }
            public decimal Quantity { get; set; }
            public decimal Price { get; set; }
            public decimal Tax { get; set; }
        }
    }

    /// <summary>
    /// Order response whose constructor fills in ExpectedDeliveryDate and an empty Items list;
    /// DifferenceQuantity is the only derived value.
    /// </summary>
    [Serializable()]
    public class OrderRespEdiFact
    {
        public string OrderResponseNumber { get; set; }

        public string OrderNumber { get; set; }

        public DateTime OrderResponseDate { get; set; }

        public DateTime OrderDate { get; set; }

        public DateTime ExpectedDeliveryDate { get; set; }

        public string MessageType { get; set; }

        public int ResponseType { get; set; }

        /// <summary>
        /// Stored as given; nothing here computes it from the lines.
        /// </summary>
        public decimal TotalOrderedAmount { get; set; }

        public List<Item> Items { get; set; }

        public Address BuyerAddress { get; set; }

        public Address DeliveryAddress { get; set; }

        public Address SellerAddress { get; set; }

        public OrderRespEdiFact()
        {
            // Defaults to the current time. XML without the element keeps this value after
            // deserialization.
            ExpectedDeliveryDate = DateTime.Now;
            // Starts empty rather than null, so callers can add lines at once.
            Items = new List<Item>();
        }

        [Serializable()]
        public class Item
        {
            public int OrderPosition { get; set; }

            public string Code { get; set; }

            public string Description { get; set; }

            /// <summary>
            /// Compared with Quantity in DifferenceQuantity. For example, 10 ordered and 7
            /// confirmed give 3, and 12 confirmed give −2.
            /// </summary>
            public decimal OrderedQuantity { get; set; }

            public decimal Quantity { get; set; }

            /// <summary>
            /// Typed int here, unlike the decimal Tax in the other models, so only whole-number
            /// rates fit.
            /// </summary>
            public int Tax { get; set; }

            /// <summary>
            /// A positive value means less was confirmed than was ordered.
            /// </summary>
            public decimal DifferenceQuantity { get { return OrderedQuantity - Quantity; } }
        }
    }

    /// <summary>
    /// Receiving advice; its constructor creates an empty Items list, and the quantity difference
    /// on each line is its only derived value.
    /// </summary>
    [Serializable()]
    public class ReceivingAdviceEdiFact
    {
        public string ReceivingAdviceNumber { get; set; }

        public DateTime ReceivingAdviceDate { get; set; }

        public DateTime GoodsReceiptDate { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// Stored as given and not derived from Items.
        /// </summary>
        public decimal TotalAmount { get; set; }

        public Address BuyerAddress { get; set; }

        public Address SellerAddress { get; set; }
        
        public Address DeliveryAddress { get; set; }

        public List<Item> Items { get; set; }

        /// <summary>
        /// Sets Items to an empty list, so a new instance never has a null Items unless a caller
        /// assigns one.
        /// </summary>
        public ReceivingAdviceEdiFact()
        {
            Items = new List<Item>();
        }

        [Serializable()]
        public class Item
        {
            public int OrderLineNumber { get; set; }

            public string Code { get; set; }

            public decimal QuantityReceived { get; set; }

            /// <summary>
            /// Compared with QuantityReceived in QuantityDifference. For example, 10 ordered and 8
            /// received give 2, and 12 received give −2.
            /// </summary>
            public decimal OrderedQuantity { get; set; }

            /// <summary>
            /// A positive value means fewer goods were received than were ordered.
            /// </summary>
            public decimal QuantityDifference { get { return OrderedQuantity - QuantityReceived; } }
        }
    }
}
