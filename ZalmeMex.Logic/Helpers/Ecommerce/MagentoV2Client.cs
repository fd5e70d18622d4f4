/*
 * Wraps the shop's REST API for products, orders, invoices, shipments and product attributes,
 * returning each response as a JObject. Every public call except Authenticate,
 * ProductViewAttribute and ProductAttributeValues first awaits ValidateToken, which signs in again
 * once the stored expiry has passed. The call then builds a request through CreateRequest, which
 * attaches the current bearer token, and sends it through the one shared RestClient. A response
 * whose status description reads "Unauthorized" becomes an object holding an Error or error key
 * instead of the body. Attribute definitions are fetched by FillAttributeCache and kept in a
 * per-instance dictionary, which the two attribute-text methods read to turn stored option ids
 * into labels. The token, its expiry and that cache are shared by all calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public class MagentoV2Client
    {
        private readonly RestClient _client;

        /// <summary>
        /// Empty when no store is given, so paths become "/rest//V1/...", with the two slashes side
        /// by side.
        /// </summary>
        private readonly string _store;

        /// <summary>
        /// Read by CreateRequest when each request is built. After a failed sign-in through
        /// ValidateToken it is null, and the header then reads "Bearer " with nothing after it.
        /// </summary>
        private string _token;

        private readonly string _user;


        /// <summary>
        /// Keyed by attribute_code and holding the whole attribute item from the shop. Entries are
        /// only added, never removed, so they last as long as this client.
        /// </summary>
        private readonly Dictionary<string, JToken> _attributeInfoCache = new Dictionary<string, JToken>();

        /// <summary>
        /// Starts at DateTime.MinValue, so the first ValidateToken always signs in.
        /// </summary>
        private DateTime _tokenExpiration;

        private readonly string _password;

        public MagentoV2Client(string baseUrl, string username, string password, string store = null)
        {
            _store = store ?? "";
            _user = username;
            _password = password;
            _client = new RestClient(new Uri(baseUrl));
        }

        /// <summary>
        /// A failed sign-in leaves the expiry lapsed, so the next call signs in again.
        /// </summary>
        private async Task ValidateToken()
        {
            // Both sides are local time, because the expiry is also set from DateTime.Now.
            if (_tokenExpiration < DateTime.Now)
            {
                _token = await Authenticate();
            }
        }

        /// <summary>
        /// Sets the expiry only when the sign-in succeeds, so ValidateToken retries after a failed
        /// one. Returns null on any status other than 200.
        /// </summary>
        public async Task<string> Authenticate()
        {
            var request = new RestRequest("/rest/V1/integration/admin/token", Method.POST) { RequestFormat = DataFormat.Json };
            // Credentials go in a JSON body with username and password properties.
            var passmodel = new JObject(new JProperty("username", _user), new JProperty("password", _password)).ToString();
            request.AddParameter("application/json", passmodel, ParameterType.RequestBody);

            var response = await _client.ExecuteAsync(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body is a bare JSON string. For example, "\"abc\"" splits on quotes into "",
                // "abc" and "", and index 1 is the token.
                _token = response.Content.Split('"')[1];
                // The token is treated as valid for 3 hours 55 minutes. After that, the next
                // ValidateToken signs in again.
                _tokenExpiration = DateTime.Now.AddHours(3).AddMinutes(55);

                return _token;
            }
            return null;
        }

        private RestRequest CreateRequest(string endPoint, Method method)
        {
            var request = new RestRequest(endPoint, method) { RequestFormat = DataFormat.Json };
            // The token is read at this moment, so ValidateToken must run before CreateRequest.
            request.AddHeader("Authorization", "Bearer " + _token);
            request.AddHeader("Accept", "application/json");
            return request;
        }

        public async Task<JObject> Products(int page = 1, int pageSize = 100, DateTime? updated = null)
        {
            await ValidateToken();
            var query = new PathQueryUri("/rest/" + _store + "/V1/products");
            // The page is chosen by searchCriteria currentPage, which defaults to 1, with pageSize
            // items per page.
            query.AddQuery("searchCriteria[pageSize]", pageSize.ToString());
            query.AddQuery("searchCriteria[currentPage]", page.ToString());
            if (updated.HasValue)
            {
                // The optional filter keeps only products whose updated_at is greater than the
                // given time. The time is formatted as "yyyy-MM-dd HH:mm:ss" with no time-zone
                // conversion.
                query.AddQuery("searchCriteria[filter_groups][0][filters][0][field]", "updated_at");
                query.AddQuery("searchCriteria[filter_groups][0][filters][0][value]", updated.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                query.AddQuery("searchCriteria[filter_groups][0][filters][0][condition_type]", "gt");
            }
            var request = CreateRequest(query.ToString(), Method.GET);
            var response = await _client.ExecuteAsync(request);
            // Only the status description text is checked. Any other error body is passed to
            // JObject.Parse, which throws if the body is not a JSON object.
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("Error", "Unauthorized"));
            }
            return JObject.Parse(response.Content);
        }
        public async Task<JObject> Product(string sku)
        {
            await ValidateToken();
            // The sku is escaped, so characters such as "/" stay inside one path segment.
            var request = CreateRequest("/rest/" + _store + "/V1/products/" + Uri.EscapeDataString(sku), Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("Error", "Unauthorized"));
            }
            return JObject.Parse(response.Content);
        }

        /// <summary>
        /// Only the fields that are given are sent, so a null price or quantity leaves that value
        /// unchanged in the shop. The sku is escaped into the path.
        /// </summary>
        public async Task<JObject> UpdateProduct(string sku, decimal? price = null, decimal? quantity = null)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/products/" + Uri.EscapeDataString(sku), Method.PUT);
            var productModel = new JObject(new JProperty("sku", sku));
            if (price != null)
            {
                productModel.Add(new JProperty("price", price));
            }
            if (quantity != null)
            {
                // The quantity is sent nested as extension_attributes.stock_item.qty, not as a
                // top-level product field.
                productModel.Add(new JProperty("extension_attributes", new JObject(new JProperty("stock_item", new JObject(new JProperty("qty", quantity))))));
            }
            var parameterObject = new JObject(new JProperty("product", productModel));
            // The body is wrapped as {"product": {...}}, with sku always present.
            request.AddParameter("application/json", parameterObject, ParameterType.RequestBody);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("Error", "Unauthorized"));
            }
            return JObject.Parse(response.Content);
        }

        public async Task<JObject> Orders(int page = 1, int pageSize = 200, DateTime? date = null, string status = null)
        {
            await ValidateToken();
            var query = new PathQueryUri(("/rest/" + _store + "/V1/orders"));
            query.AddQuery("searchCriteria[pageSize]", pageSize.ToString());
            query.AddQuery("searchCriteria[currentPage]", page.ToString());
            // Each filter gets its own filter_groups index. For example, with both status and
            // date, status goes in group 0 and created_at in group 1; with only a date, created_at
            // goes in group 0.
            int orRouteIndex = 0;
            if (status != null)
            {
                query.AddQuery("searchCriteria[filter_groups][" + orRouteIndex + "][filters][0][field]", "status");
                query.AddQuery("searchCriteria[filter_groups][" + orRouteIndex + "][filters][0][value]", status);
                orRouteIndex++;
            }
            if (date != null)
            {
                query.AddQuery("searchCriteria[filter_groups][" + orRouteIndex + "][filters][0][field]", "created_at");
                query.AddQuery("searchCriteria[filter_groups][" + orRouteIndex + "][filters][0][value]", date.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                query.AddQuery("searchCriteria[filter_groups][" + orRouteIndex + "][filters][0][condition_type]", "gt");
                orRouteIndex++;
            }
            var request = CreateRequest(query.ToString(), Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("Error", "Unauthorized"));
            }
            return JObject.Parse(response.Content);
        }

        public async Task<JObject> Order(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/orders/" + id, Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("Error", "Unauthorized"));
            }
            return JObject.Parse(response.Content);
        }

        public async Task<JObject> CreateInvoice(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/order/" + id + "/invoice", Method.POST);
            // Asks the shop to capture payment and not to notify the customer.
            var payload = new JObject(new JProperty("capture", true), new JProperty("notify", false));
            request.AddParameter("application/json", payload, ParameterType.RequestBody);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                // This method and the ones after it use a lowercase "error" key, unlike the
                // "Error" key of the product and order reads.
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // The invoice endpoint can answer with a bare quoted id that JObject.Parse
                // rejects. For example, "\"42\"" yields entity_id "42". A body with no quote makes
                // the index throw out of the method.
                return new JObject(new JProperty("entity_id", response.Content.Split('"')[1]));
            }
        }

        public async Task<JObject> CreateShipping(int id, ShipTrack ship = null)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/order/" + id + "/ship", Method.POST);
            // Without a ShipTrack, no body is added and the shipment is created with no tracking.
            if (ship != null)
            {
                // Sends exactly one track entry, built from the ShipTrack fields.
                var payload = new JObject(new JProperty("tracks", new JArray(new JObject(new JProperty("track_number", ship.trackNumber), new JProperty("title", ship.title), new JProperty("carrier_code", ship.carrierCode)))));
                request.AddParameter("application/json", payload, ParameterType.RequestBody);
            }
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                return new JObject(new JProperty("entity_id", response.Content.Split('"')[1]));
            }
        }
        public async Task<JObject> CancelOrder(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/orders/" + id + "/cancel", Method.POST);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // The cancel answer is a bare value such as true, which is not a JSON object, so
                // the whole body text is stored under success.
                return new JObject(new JProperty("success", response.Content));
            }
        }
        public async Task<JObject> HoldOrder(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/orders/" + id + "/hold", Method.POST);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // Works like CancelOrder: a non-object body is kept as text under success.
                return new JObject(new JProperty("success", response.Content));
            }
        }
        public async Task<JObject> UnholdOrder(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/orders/" + id + "/unhold", Method.POST);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // Works like CancelOrder: a non-object body is kept as text under success.
                return new JObject(new JProperty("success", response.Content));
            }
        }

        public async Task<JObject> OrderStatus(int id)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/orders/" + id + "/statuses", Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // A bare quoted status string is unwrapped by taking the text between the first
                // two quotes.
                return new JObject(new JProperty("status", response.Content.Split('"')[1]));
            }
        }
        public async Task<JObject> AttributeSetGroupAttributes(int attributeSet)
        {
            await ValidateToken();
            var request = CreateRequest("/rest/" + _store + "/V1/products/attribute-sets/" + attributeSet + "/attributes", Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                // A non-object body is unwrapped as a quoted string under status, as in
                // OrderStatus.
                return new JObject(new JProperty("status", response.Content.Split('"')[1]));
            }
        }

        public async Task<JObject> Attribute(string attributeCode)
        {
            await ValidateToken();
            // The attribute code is not escaped here, unlike the sku in Product.
            var request = CreateRequest("/rest/" + _store + "/V1/products/attributes/" + attributeCode, Method.GET);
            var response = await _client.ExecuteAsync(request);
            if (response.StatusDescription == "Unauthorized")
            {
                return new JObject(new JProperty("error", "Unauthorized"));
            }
            try
            {
                return JObject.Parse(response.Content);
            }
            catch
            {
                return new JObject(new JProperty("status", response.Content.Split('"')[1]));
            }
        }

        public async Task FillAttributeCache(IList<string> attributeCodes)
        {
            await ValidateToken();
            // Only codes not yet cached are requested. The caller's list is left as it was,
            // because the filtered list replaces the parameter locally.
            attributeCodes = attributeCodes.Where(x => !_attributeInfoCache.ContainsKey(x)).ToList();
            if (!attributeCodes.Any())
            {
                return;
            }
            // Sends one request per missing code. Each request has a fresh query holding a single
            // attribute_code filter at index indexOr.
            for (var indexOr = 0; indexOr < attributeCodes.Count; indexOr++)
            {
                var query = new PathQueryUri("/rest/" + _store + "/V1/products/attributes");
                query.AddQuery("searchCriteria[filter_groups][0][filters][" + indexOr + "][field]", "attribute_code");
                query.AddQuery("searchCriteria[filter_groups][0][filters][" + indexOr + "][value]", attributeCodes[indexOr]);
                var request = CreateRequest(query.ToString(), Method.GET);
                var response = await _client.ExecuteAsync(request);
                // A non-OK status or an unparsable body is skipped silently. That code stays
                // uncached and is requested again on the next fill.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    try
                    {
                        foreach (var element in JObject.Parse(response.Content)["items"])
                        {
                            // Guards against an item whose code is already present, since
                            // Dictionary.Add would throw on it.
                            if (!_attributeInfoCache.ContainsKey(element["attribute_code"].ToString()))
                            {
                                _attributeInfoCache.Add(element["attribute_code"].ToString(), element);
                            }
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Builds a "Label:value;Label:value" text from the product's visible custom attributes. It
        /// fills the attribute cache for all of the product's codes first, then looks each one up
        /// there.
        /// </summary>
        public async Task<string> ProductViewAttribute(JToken product)
        {
            string tekst = "";
            var productAttributes = new Dictionary<string, string>();
            foreach (var custAttr in product["custom_attributes"])
            {
                // Dictionary.Add throws if custom_attributes lists the same attribute_code twice.
                productAttributes.Add(custAttr["attribute_code"].ToString(), custAttr["value"].ToString());
            }
            await FillAttributeCache(new List<string>(productAttributes.Keys));
            foreach (var item in productAttributes)
            {
                // Attr is null when the cache fill skipped this code, and the attribute is then
                // left out.
                var attr = _attributeInfoCache.FirstOrDefault(x => x.Key == item.Key).Value;
                // Only attributes that have is_visible_on_front, with a value other than "0", are
                // shown.
                if (attr != null && attr["is_visible_on_front"] != null && attr["is_visible_on_front"].ToString() != "0")
                {
                    if (attr["frontend_input"].ToString() == "select")
                    {
                        // The stored value is an option id matched against the options list. For
                        // example, value "12" with option label "Red" gives "Color:Red". An id
                        // with no matching option prints an empty label.
                        tekst += string.Format("{0}:{1};", attr["default_frontend_label"], attr["options"]
                            .FirstOrDefault(x => x["value"].ToString() == item.Value)?["label"]);
                    }
                    else if (attr["frontend_input"].ToString() == "multiselect")
                    {
                        // Multiselect values are comma-separated option ids. For example, "3,5"
                        // gives "Red,Blue", and an unmatched id leaves an empty slot, as in
                        // "Red,".
                        var valueIds = item.Value.Split(',');
                        var label = "";
                        foreach (var valId in valueIds)
                        {
                            label = label + attr["options"].FirstOrDefault(x => x["value"].ToString() == valId)?["label"] + ",";
                        }
                        // Drops the trailing comma added by the loop.
                        tekst += string.Format("{0}:{1};", attr["default_frontend_label"], (label.Remove(label.Length - 1)));
                    }
                    else if (attr["frontend_input"].ToString() == "text")
                    {
                        tekst += string.Format("{0}:{1};", attr["default_frontend_label"], item.Value);
                    }
                    else if (attr["frontend_input"].ToString() == "boolean")
                    {
                        // "1" prints "Tak" and any other value prints "Nie".
                        tekst += string.Format("{0}:{1};", attr["default_frontend_label"], item.Value == "1" ? "Tak" : "Nie");
                    }
                }
            }
            // Removes the final ";". An empty text, where no attribute qualified or matched one of
            // the four input types, is returned as is.
            return tekst.Length > 0 ? tekst.Remove(tekst.Length - 1) : tekst;
        }

        /// <summary>
        /// Returns null when the product lacks the attribute or the shop's attribute list does not
        /// return it. Returns an empty string for input types other than select, multiselect, text
        /// and boolean.
        /// </summary>
        public async Task<string> ProductAttributeValues(JToken product, string attributeCode)
        {
            JToken productAttribute = product["custom_attributes"].FirstOrDefault(x => x["attribute_code"].ToString() == attributeCode);
            if (productAttribute == null)
            {
                return null;
            }
            string productAttributeValue = productAttribute["value"].ToString();
            // Only this one code is fetched, and only if it is not cached yet.
            await FillAttributeCache(new List<string> { attributeCode });
            var attr = _attributeInfoCache.FirstOrDefault(x => x.Key == attributeCode).Value;
            if (attr == null)
            {
                return null;
            }
            var tekst = string.Empty;
            if (attr["frontend_input"].ToString() == "select")
            {
                // An option id with no match gives an empty string.
                tekst = $@"{attr["options"].FirstOrDefault(x => x["value"].ToString() == productAttributeValue)?["label"]}";
            }
            else if (attr["frontend_input"].ToString() == "multiselect")
            {
                var valueIds = productAttributeValue.Split(',');
                var label = "";
                foreach (var valId in valueIds)
                {
                    label = label + attr["options"].FirstOrDefault(x => x["value"].ToString() == valId)?["label"] + ",";
                }
                // For example, "3,5" with labels Red and Blue gives "Red,Blue", once the trailing
                // comma is removed.
                tekst = label.Remove(label.Length - 1) ?? "";
            }
            else if (attr["frontend_input"].ToString() == "text")
            {
                tekst = productAttributeValue ?? "";
            }
            else if (attr["frontend_input"].ToString() == "boolean")
            {
                // Yields "true" for "1" and "false" otherwise, unlike the words
                // ProductViewAttribute prints.
                tekst = productAttributeValue == "1" ? "true" : "false" ?? "";
            }
            return tekst;
        }
        /// <summary>
        /// One tracking entry that CreateShipping sends as track_number, title and carrier_code.
        /// </summary>
        public class ShipTrack
        {
            public string carrierCode;
            public string title;
            public string trackNumber;

            public ShipTrack(string carrierCode, string title, string trackNumber)
            {
                this.carrierCode = carrierCode;
                this.title = title;
                this.trackNumber = trackNumber;
            }
        }

        /// <summary>
        /// Joins a path and key/value pairs into "path?k=v&amp;k=v". Neither keys nor values are
        /// escaped here.
        /// </summary>
        private class PathQueryUri
        {
            private readonly string _path;

            private readonly Dictionary<string, string> _queries = new Dictionary<string, string>();

            public PathQueryUri(string path)
            {
                _path = path;
            }

            public void AddQuery(string key, string value)
            {
                // Dictionary.Add throws if the same key is added twice to one query.
                _queries.Add(key, value);
            }

            public override string ToString()
            {
                var sb = _path + "?";
                foreach (var keyValue in _queries)
                {
                    sb += keyValue.Key + "=" + keyValue.Value + "&";
                }
                // Removes the trailing "&". With no queries added, it removes the "?", leaving
                // only the path.
                return sb.Remove(sb.Length - 1);
            }
        }
    }
}
