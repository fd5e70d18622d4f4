// Stand-in for the Magento 1 SOAP API v2 (/magento1/index.php/api/v2_soap/index), on the program's
// own data contracts (ZalmeMex.Logic MagentoWSDL) through the data contract serializer, as its client writes
// and reads them: login with the configured user and API key,
// then orders (list by complex filters, info), products (list, info by sku or id), customers and
// stock updates. Records are the in-memory shop's "magento1" collections, read into the contract
// types by their member names; stock updates change the product and are recorded.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MagentoWSDL;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    /// <summary>
    /// The operations of the shop's port that the program calls, under the port's contract name:
    /// each takes the members of the program's request message as parameters and answers with the
    /// member of its response message ("result"), so the data contract serializer reads and writes
    /// the same XML as the program's client.
    /// </summary>
    [ServiceContract(Name = "PortType")]
    public interface IMagento1Port
    {
        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<string> loginAsync(string username, string apiKey);

        [OperationContract]
        Task endSessionAsync(string sessionId);

        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<salesOrderListEntity[]> salesOrderListAsync(string sessionId, filters filters);

        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<salesOrderEntity> salesOrderInfoAsync(string sessionId, string orderIncrementId);

        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<catalogProductEntity[]> catalogProductListAsync(string sessionId, filters filters, string store);

        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<catalogProductReturnEntity> catalogProductInfoAsync(string sessionId, string productId, string store, catalogProductRequestAttributes attributes, string identifierType);

        [OperationContract]
        [return: MessageParameter(Name = "result")]
        Task<customerCustomerEntity> customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes);

        [OperationContract]
        Task catalogInventoryStockItemUpdateAsync(string sessionId, string productId, catalogInventoryStockItemUpdateEntity data);
    }

    public class Magento1Port : IMagento1Port
    {
        private const string Platform = "magento1";
        private static readonly ConcurrentDictionary<string, DateTime> Sessions = new ConcurrentDictionary<string, DateTime>();
        private readonly ShopStore _store;
        private readonly IConfiguration _configuration;

        public Magento1Port(ShopStore store, IConfiguration configuration)
        {
            _store = store;
            _configuration = configuration;
        }

        public Task<string> loginAsync(string username, string apiKey)
        {
            if (username != _configuration["Shops:Magento1:User"] || apiKey != _configuration["Shops:Magento1:ApiKey"])
            {
                throw new FaultException(new FaultReason("Access denied."), new FaultCode("2"), null);
            }

            var session = Guid.NewGuid().ToString("N");
            Sessions[session] = DateTime.Now.AddHours(1);
            return Task.FromResult(session);
        }

        public Task endSessionAsync(string sessionId)
        {
            Session(sessionId);
            Sessions.TryRemove(sessionId, out _);
            return Task.CompletedTask;
        }

        public Task<salesOrderListEntity[]> salesOrderListAsync(string sessionId, filters filters)
        {
            Session(sessionId);
            var orders = Filter(_store.List(Platform, "orders"), filters);
            return Task.FromResult(orders.Select(Read<salesOrderListEntity>).ToArray());
        }

        public Task<salesOrderEntity> salesOrderInfoAsync(string sessionId, string orderIncrementId)
        {
            Session(sessionId);
            var order = _store.List(Platform, "orders").FirstOrDefault(x => ShopStore.Text(x["increment_id"]) == orderIncrementId);
            if (order == null)
            {
                throw new FaultException(new FaultReason("Requested order not exists."), new FaultCode("100"), null);
            }

            return Task.FromResult(Read<salesOrderEntity>(order));
        }

        public Task<catalogProductEntity[]> catalogProductListAsync(string sessionId, filters filters, string store)
        {
            Session(sessionId);
            // The store argument is ignored, and only the complex_filter entries are applied.
            // Magento also limits the list by store view and applies simple filter entries.
            var products = Filter(_store.List(Platform, "products"), filters);
            return Task.FromResult(products.Select(Read<catalogProductEntity>).ToArray());
        }

        public Task<catalogProductReturnEntity> catalogProductInfoAsync(string sessionId, string productId, string store, catalogProductRequestAttributes attributes, string identifierType)
        {
            Session(sessionId);
            // The store, attributes and identifierType arguments are ignored. The product is
            // looked up by sku first and then by product id, and every stored field is returned.
            // Magento picks sku or id by identifierType and answers only the requested attributes.
            return Task.FromResult(Read<catalogProductReturnEntity>(Product(productId)));
        }

        public Task<customerCustomerEntity> customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes)
        {
            Session(sessionId);
            // The attributes argument is ignored, so every stored field of the customer is
            // returned, where Magento limits the answer to the listed attributes.
            var customer = _store.Find(Platform, "customers", customerId.ToString(CultureInfo.InvariantCulture));
            if (customer == null)
            {
                throw new FaultException(new FaultReason("Customer not exists."), new FaultCode("102"), null);
            }

            return Task.FromResult(Read<customerCustomerEntity>(customer));
        }

        public Task catalogInventoryStockItemUpdateAsync(string sessionId, string productId, catalogInventoryStockItemUpdateEntity data)
        {
            Session(sessionId);
            var product = Product(productId);
            // Only qty and is_in_stock of the update are applied. Magento also applies the
            // update's other stock fields, such as manage_stock.
            product["qty"] = data.qty;
            product["is_in_stock"] = data.is_in_stock;
            _store.Record("Magento1", "stock", ShopStore.Text(product["sku"]) ?? productId, data.qty);
            return Task.CompletedTask;
        }

        private static void Session(string sessionId)
        {
            if (sessionId == null || !Sessions.TryGetValue(sessionId, out var expires) || expires < DateTime.Now)
            {
                throw new FaultException(new FaultReason("Session expired. Try to relogin."), new FaultCode("5"), null);
            }
        }

        /// <summary>
        /// A product by sku, or by its product id.
        /// </summary>
        private JsonObject Product(string id)
        {
            var products = _store.List(Platform, "products");
            var product = products.FirstOrDefault(x => ShopStore.Text(x["sku"]) == id) ?? products.FirstOrDefault(x => ShopStore.Text(x["product_id"]) == id);
            if (product == null)
            {
                throw new FaultException(new FaultReason("Product not exists."), new FaultCode("101"), null);
            }

            return product;
        }

        /// <summary>
        /// complex_filter entries: field, then operator (eq, gt, lt, gteq, lteq, neq, like, in) and
        /// value.
        /// </summary>
        private static IEnumerable<JsonObject> Filter(IEnumerable<JsonObject> records, filters filters)
        {
            foreach (var filter in filters?.complex_filter ?? new complexFilter[0])
            {
                var field = filter.key;
                var op = filter.value?.key ?? "eq";
                var value = filter.value?.value;
                records = records.Where(x => ShopStore.Matches(ShopStore.Text(x[field]), op, value)).ToList();
            }

            return records;
        }

        /// <summary>
        /// Reads a record into a contract type: each member takes the record's field of the same
        /// name (nested objects and arrays too).
        /// </summary>
        private static T Read<T>(JsonObject record)
        {
            return (T)Read(typeof(T), record);
        }

        private static object Read(Type type, JsonNode node)
        {
            if (node == null)
            {
                return null;
            }

            if (type == typeof(string))
            {
                return ShopStore.Text(node);
            }

            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsPrimitive || underlying == typeof(decimal))
            {
                var text = ShopStore.Text(node);
                if (underlying == typeof(bool))
                {
                    return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                }

                return string.IsNullOrEmpty(text) ? Activator.CreateInstance(underlying) : Convert.ChangeType(text, underlying, CultureInfo.InvariantCulture);
            }

            if (type.IsArray)
            {
                var items = (node as JsonArray)?.Select(x => Read(type.GetElementType(), x)).ToList() ?? new List<object>();
                var array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (var i = 0; i < items.Count; i++)
                {
                    array.SetValue(items[i], i);
                }

                return array;
            }

            if (!(node is JsonObject obj))
            {
                return null;
            }

            var result = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.CanWrite))
            {
                if (obj.TryGetPropertyValue(property.Name, out var value))
                {
                    property.SetValue(result, Read(property.PropertyType, value));
                }
            }

            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (obj.TryGetPropertyValue(field.Name, out var value))
                {
                    field.SetValue(result, Read(field.FieldType, value));
                }
            }

            return result;
        }
    }
}
