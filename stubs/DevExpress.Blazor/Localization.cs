// Stand-in for DevExpress Blazor localization (used by ZalmeMex.Web): the components ask the
// registered IDxLocalizationService for their texts; these are the English defaults.
using System.Collections.Generic;

namespace DevExpress.Blazor.Localization
{
    public interface IDxLocalizationService
    {
        string GetString(string key);
    }

    public class DxLocalizationService : IDxLocalizationService
    {
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "DataGrid_NoData", "No data to display" },
            { "DataGrid_Page", "Page {0} of {1}" },
            { "DataGrid_PageSize", "Page size" },
            { "DataGrid_Previous", "Previous" },
            { "DataGrid_Next", "Next" },
            { "Popup_Close", "Close" }
        };

        public string GetString(string key)
        {
            return Defaults.TryGetValue(key, out var value) ? value : key;
        }
    }
}
