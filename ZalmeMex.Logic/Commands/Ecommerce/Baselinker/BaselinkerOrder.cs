using System.Collections.Generic;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    /// <summary>
    /// One order as returned by getOrders. The lower-case member names are the JSON field names;
    /// Newtonsoft binds by them.
    /// </summary>
    public class BaselinkerOrder
    {
        public long order_id { get; set; }

        public long order_status_id { get; set; }

        /// <summary>
        /// Unix timestamp of the confirmation; the client pages by it.
        /// </summary>
        public long date_confirmed { get; set; }

        public string user_comments { get; set; }

        public string currency { get; set; }

        public string payment_method { get; set; }

        /// <summary>
        /// "1" for cash on delivery, "0" otherwise.
        /// </summary>
        public string payment_method_cod { get; set; }

        public decimal payment_done { get; set; }

        public string delivery_method { get; set; }

        public decimal delivery_price { get; set; }

        public string delivery_fullname { get; set; }

        public string delivery_company { get; set; }

        public string delivery_address { get; set; }

        public string delivery_postcode { get; set; }

        public string delivery_city { get; set; }

        public string delivery_country { get; set; }

        public string delivery_country_code { get; set; }

        public string delivery_point_id { get; set; }

        public string delivery_point_name { get; set; }

        public string email { get; set; }

        public string phone { get; set; }

        /// <summary>
        /// "1" when the buyer asked for an invoice.
        /// </summary>
        public string want_invoice { get; set; }

        public string invoice_fullname { get; set; }

        public string invoice_company { get; set; }

        public string invoice_nip { get; set; }

        public string invoice_address { get; set; }

        public string invoice_postcode { get; set; }

        public string invoice_city { get; set; }

        public string invoice_country { get; set; }

        public string invoice_country_code { get; set; }

        public List<BaselinkerOrderProduct> products { get; set; }
    }

    public class BaselinkerOrderProduct
    {
        public string sku { get; set; }

        public string ean { get; set; }

        public decimal price_brutto { get; set; }

        public double tax_rate { get; set; }

        public decimal quantity { get; set; }
    }
}
