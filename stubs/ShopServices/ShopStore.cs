// Stand-in for the e-commerce platforms: the in-memory shops. Each platform holds named collections
// of records (JSON objects in the platform's own shape, put in by tests through the admin endpoints
// or changed by the calls the program makes), and a log of the stock, status and price updates the
// program sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace ShopServices
{
    /// <summary>
    /// One update the program sent to a shop: what (Kind: stock, status, price, ...), for which
    /// record (Key) and the value it set.
    /// </summary>
    public class RecordedUpdate
    {
        public string Platform { get; set; }
        public string Kind { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public DateTime Time { get; set; }
    }

    public class ShopStore
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, List<JsonObject>> _collections = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<RecordedUpdate> _updates = new List<RecordedUpdate>();
        private readonly Dictionary<string, long> _sequences = new Dictionary<string, long>();

        /// <summary>
        /// The field that names a record of each collection; records put in without it get the
        /// next number.
        /// </summary>
        public static string IdField(string platform, string collection)
        {
            switch ((platform + "/" + collection).ToLowerInvariant())
            {
                case "shoper/orders": return "order_id";
                case "shoper/shippings": return "shipping_id";
                case "shoper/payments": return "payment_id";
                case "shoper/currencies": return "currency_id";
                case "shoper/statuses": return "status_id";
                case "shoper/products": return "product_id";
                case "magento2/orders": return "entity_id";
                case "magento1/orders": return "order_id";
                case "magento1/products": return "product_id";
                case "magento1/customers": return "customer_id";
                case "baselinker/orders": return "order_id";
                default: return "id";
            }
        }

        private static string Key(string platform, string collection) => platform + "/" + collection;

        public List<JsonObject> List(string platform, string collection)
        {
            lock (_lock)
            {
                return _collections.TryGetValue(Key(platform, collection), out var list) ? list.ToList() : new List<JsonObject>();
            }
        }

        public JsonObject Find(string platform, string collection, string id)
        {
            var field = IdField(platform, collection);
            return List(platform, collection).FirstOrDefault(x => Text(x[field]) == id);
        }

        /// <summary>
        /// Adds a record, or replaces the one with the same id; a record without id gets the next
        /// number of its collection.
        /// </summary>
        public JsonObject Put(string platform, string collection, JsonObject record)
        {
            var field = IdField(platform, collection);
            lock (_lock)
            {
                if (!_collections.TryGetValue(Key(platform, collection), out var list))
                {
                    list = new List<JsonObject>();
                    _collections[Key(platform, collection)] = list;
                }

                var sequenceKey = Key(platform, collection);
                _sequences.TryGetValue(sequenceKey, out var last);
                if (record[field] == null || Text(record[field]) == "")
                {
                    last = Math.Max(last, list.Select(x => Number(x[field]) ?? 0).DefaultIfEmpty(0).Max()) + 1;
                    record[field] = last;
                }
                else
                {
                    last = Math.Max(last, Number(record[field]) ?? 0);
                }

                _sequences[sequenceKey] = last;
                var id = Text(record[field]);
                list.RemoveAll(x => Text(x[field]) == id);
                list.Add(record);
                return record;
            }
        }

        public bool Remove(string platform, string collection, string id)
        {
            var field = IdField(platform, collection);
            lock (_lock)
            {
                return _collections.TryGetValue(Key(platform, collection), out var list) && list.RemoveAll(x => Text(x[field]) == id) > 0;
            }
        }

        public void Record(string platform, string kind, string key, string value)
        {
            lock (_lock)
            {
                _updates.Add(new RecordedUpdate { Platform = platform, Kind = kind, Key = key, Value = value, Time = DateTime.Now });
            }
        }

        public List<RecordedUpdate> Updates(string platform)
        {
            lock (_lock)
            {
                return _updates.Where(x => platform == null || string.Equals(x.Platform, platform, StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }

        public void Clear(string platform)
        {
            lock (_lock)
            {
                foreach (var key in _collections.Keys.Where(x => platform == null || x.StartsWith(platform + "/", StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    _collections.Remove(key);
                    _sequences.Remove(key);
                }

                _updates.RemoveAll(x => platform == null || string.Equals(x.Platform, platform, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The text of a JSON value as the platforms compare it (numbers in invariant form).
        /// </summary>
        public static string Text(JsonNode node)
        {
            if (node == null)
            {
                return null;
            }

            if (node is JsonValue value)
            {
                if (value.TryGetValue<string>(out var text))
                {
                    return text;
                }

                return value.ToJsonString().Trim('"');
            }

            return node.ToJsonString();
        }

        public static long? Number(JsonNode node)
        {
            return long.TryParse(Text(node), NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : (long?)null;
        }

        /// <summary>
        /// Compares two values as numbers when both are numbers, otherwise as text (dates written
        /// as "yyyy-MM-dd HH:mm:ss" compare in time order).
        /// </summary>
        public static int Compare(string left, string right)
        {
            if (decimal.TryParse(left, NumberStyles.Number, CultureInfo.InvariantCulture, out var l) &&
                decimal.TryParse(right, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
            {
                return l.CompareTo(r);
            }

            return string.CompareOrdinal(left ?? "", right ?? "");
        }

        /// <summary>
        /// The value at a dotted path such as "stock.code".
        /// </summary>
        public static JsonNode Path(JsonNode node, string path)
        {
            foreach (var part in path.Split('.'))
            {
                node = (node as JsonObject)?[part];
            }

            return node;
        }

        public static bool Matches(string actual, string op, string expected)
        {
            switch (op)
            {
                case ">=": case "gteq": return actual != null && Compare(actual, expected) >= 0;
                case "<=": case "lteq": return actual != null && Compare(actual, expected) <= 0;
                case ">": case "gt": return actual != null && Compare(actual, expected) > 0;
                case "<": case "lt": return actual != null && Compare(actual, expected) < 0;
                case "!=": case "<>": case "neq": return Compare(actual, expected) != 0;
                case "like": return actual != null && actual.IndexOf(expected.Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
                case "in": return expected.Split(',').Any(x => Compare(actual, x.Trim()) == 0);
                default: return actual != null && Compare(actual, expected) == 0;
            }
        }
    }
}
