/*
 * Fills a LookUpEdit with every value of enum T, showing each value's description text and using
 * the enum value itself as the selected key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Views.Helpers
{
    public static class EnumBinder<T> where T : struct, IConvertible
    {
        public static void BindToLookup(LookUpEdit lookupEdit)
        {
            // Distinct removes aliases: two member names with the same underlying value would
            // otherwise give duplicate keys, and ToDictionary would throw.
            Dictionary<Enum, string> result = Enum.GetValues(typeof(T))
                .Cast<Enum>().Distinct()
                .Select(e => new {Key = e, Value = e.ToDescription((CultureInfo)null)})
                .ToDictionary(x => x.Key, x => x.Value);

            // "Key" and "Value" bind to the properties of the dictionary's KeyValuePair entries.
            lookupEdit.Properties.ValueMember = "Key";
            lookupEdit.Properties.DisplayMember = "Value";
            lookupEdit.Properties.DataSource = result;
        }
    }
}
