/*
 * Splits an "EVENT:" barcode into an event name and optional query parameters, and throws
 * WmsException when the barcode is null or lacks that prefix.
 */
namespace ZalmeMex.Logic.Helpers.Users
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Text.RegularExpressions;
    using System.Web;
    using ZalmeMex.Common.Exceptions;

    public static class UserEventHelper
    {
        public static Tuple<string, List<KeyValuePair<string, string>>> Parse(string barcode)
        {
            List<KeyValuePair<string, string>> parameters = null;

            if (barcode == null)
            {
                throw new WmsException("Uri is null");
            }
            if (!barcode.StartsWith("EVENT:"))
            {
                throw new WmsException(barcode + " nie jest adresem zdarzenia!");
            }
            // "EVENT:close?id=5&x=a" gives the name "close" and the parameters (id, 5) and (x, a).
            // Only the text between the first and second '?' is read as the query.
            string[] splitBarcode = barcode.Split('?');
            Regex e = new Regex("EVENT:(.*)");
            string eventBarcode = e.Match(splitBarcode[0]).Groups[1].Value;
            if (splitBarcode.Length > 1)
            {
                NameValueCollection queryDictionary = HttpUtility.ParseQueryString(splitBarcode[1]);
                // When there is no '?' or the query is empty, the parameter list stays null rather
                // than empty.
                if (queryDictionary.Count > 0)
                {
                    parameters = new List<KeyValuePair<string, string>>();
                    foreach (string key in queryDictionary.AllKeys)
                    {
                        parameters.Add(new KeyValuePair<string, string>(key, queryDictionary[key]));
                    }
                }
            }

            return new Tuple<string, List<KeyValuePair<string, string>>>(eventBarcode, parameters);
        }
    }
}
