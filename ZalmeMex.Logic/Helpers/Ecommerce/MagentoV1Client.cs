/*
 * Wraps a remote shop web service client behind a session. Each constructor picks the plain or
 * HTTPS endpoint from the address, then logs in and blocks until the session key comes back, so a
 * failed login surfaces as an exception from the constructor. Every later call sends that stored
 * key, so the object is usable only between construction and Dispose, which ends the session. The
 * order and product list queries build a list of key, operator and value filters, send it, and
 * turn the returned array into a List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    class MagentoV1Client : IDisposable
    {
        /// <summary>
        /// Session key returned by Login. It is set once in the constructor and sent with every
        /// request, including the end-session call in Dispose.
        /// </summary>
        string _sessionKey;

       public string Tokken
        {
            get
            {
                return _sessionKey;
            }
        }

        MagentoWSDL.PortTypeClient _client;


        public MagentoV1Client(string AddresApi, string UserApi, string USerApiKey )
        {
            // The same address string picks the endpoint configuration (see GetPort) and is also
            // passed as the remote address.
            _client = new MagentoWSDL.PortTypeClient(GetPort(AddresApi), AddresApi);
            // Blocks the constructing thread on the asynchronous login, so the instance holds a
            // session key only if this call returns.
            _sessionKey = Login(UserApi, USerApiKey).GetAwaiter().GetResult();
        }

        public MagentoV1Client(MagentoV1ConfigDto configDto)
        {
            _client = new MagentoWSDL.PortTypeClient(GetPort(configDto.AddresApi), configDto.AddresApi);
            _sessionKey = Login(configDto.ApiUser, configDto.ApiKey).GetAwaiter().GetResult();
        }

        private async Task<string> Login(string user, string pass)
        {
            var resp = await _client.loginAsync(user,pass);
            return resp.result;
        }

        private MagentoWSDL.PortTypeClient.EndpointConfiguration GetPort(string adress)
        {
            if (Regex.IsMatch(adress, "https"))
            {
               return MagentoWSDL.PortTypeClient.EndpointConfiguration.PortHttps;
            }
            else
            {
                return MagentoWSDL.PortTypeClient.EndpointConfiguration.Port;
            }
        }

        public async Task<List<MagentoWSDL.salesOrderListEntity>> GetOrderList(DateTime date, string status=null)
        {
            List<MagentoWSDL.complexFilter> complexFilters = new List<MagentoWSDL.complexFilter>();
            // Only orders created strictly after the given moment pass the "gt" filter. The
            // timestamp is written as year-month-day and 24-hour time to the second.
            complexFilters.Add(new MagentoWSDL.complexFilter() { key = "created_at", value = new MagentoWSDL.associativeEntity() { key = "gt", value = date.ToString("yyyy-MM-dd HH:mm:ss") } });
            // With a null status no status filter is sent, so orders of every status come back.
            // Otherwise the string is sent as it is, as the operand of an "in" filter.
            if (status != null)
            {
                complexFilters.Add(new MagentoWSDL.complexFilter() { key = "status", value = new MagentoWSDL.associativeEntity() { key = "in", value = status } });
            }
            var list = await _client.salesOrderListAsync(_sessionKey, new MagentoWSDL.filters() { complex_filter = complexFilters.ToArray() });

            return list.result.ToList();
        }

        public async Task UpdateProductQuantity(string sku, decimal qty)
        {
            // Zero or negative quantities send is_in_stock 0. For example, qty 2.5 sends "2.5"
            // with is_in_stock 1, and qty 0 sends "0" with is_in_stock 0.
            bool inStock = qty > 0 ? true : false;
            // The quantity is formatted with the invariant culture, so a point is always used as
            // the decimal separator.
            var stock = new MagentoWSDL.catalogInventoryStockItemUpdateEntity() { qty = qty.ToString(System.Globalization.CultureInfo.InvariantCulture), is_in_stock = inStock ? 1 : 0 };
            await _client.catalogInventoryStockItemUpdateAsync(_sessionKey, sku, stock);
        }

        public async Task<MagentoWSDL.salesOrderEntity> GetOrder(string oderId)
        {
            var order = await _client.salesOrderInfoAsync(_sessionKey, oderId);
            return order.result;
        }

        public async Task<MagentoWSDL.customerCustomerEntity> GetCustomerInfo(int id)
        {
            var customer = await _client.customerCustomerInfoAsync(_sessionKey, id, null);
            return customer.result;
        }

        /// <summary>
        /// updated_at gt 
        /// </summary>
        public async Task<List<MagentoWSDL.catalogProductEntity>> GetProductList(DateTime updateDateTime)
        {
            List<MagentoWSDL.complexFilter> complexFilters = new List<MagentoWSDL.complexFilter>();
            // Same timestamp format and strict "gt" comparison as GetOrderList, applied to
            // updated_at.
            complexFilters.Add(new MagentoWSDL.complexFilter() { key = "updated_at", value = new MagentoWSDL.associativeEntity() { key = "gt", value = updateDateTime.ToString("yyyy-MM-dd HH:mm:ss") } });
            var list = await _client.catalogProductListAsync(_sessionKey, new MagentoWSDL.filters() { complex_filter = complexFilters.ToArray() }, null);

            return list.result.ToList();
        }

        public async Task<MagentoWSDL.catalogProductReturnEntity> GetProduct(string sku, List<string> attributes = null)
        {
            // Null and empty names are dropped first. If nothing remains, or the list was null, no
            // attribute request is sent: ["", "color"] asks only for "color", while [""] sends
            // null.
            attributes = attributes?.Where(x => !string.IsNullOrEmpty(x)).ToList();
            MagentoWSDL.catalogProductRequestAttributes requestAtrr = null;
            if (attributes != null && attributes.Count > 0)
            {
                requestAtrr = new MagentoWSDL.catalogProductRequestAttributes()
                {
                    additional_attributes = attributes.ToArray()
                };
            }

            // The sku argument is looked up with the identifier type "SKU".
            var magentoProduct = await _client.catalogProductInfoAsync(_sessionKey, sku, null, requestAtrr, "SKU");
            return magentoProduct.result;
        }

        /// <summary>
        /// Metoda dzieki ktorej domknie ssion
        /// </summary>
        public void Dispose()
        {
            // Blocks until the end-session call completes. It has to come after every other call,
            // because they all send the same session key.
            _client.endSessionAsync(_sessionKey).GetAwaiter().GetResult();
        }
    }
}
