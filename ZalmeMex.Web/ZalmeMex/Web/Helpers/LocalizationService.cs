/*
 * Replaces the DevExpress Blazor string lookup. When the UI culture is pl-PL, the key is looked up
 * first in this assembly's LocalizationRes resources. Every other culture, and any key missing
 * there, falls back to the DevExpress defaults.
 */
using DevExpress.Blazor.Localization;
using ZalmeMex.Resources;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

namespace ZalmeMex.Web.Helpers
{
    public class LocalizationService : DxLocalizationService, IDxLocalizationService
    {
        string IDxLocalizationService.GetString(string key)
        {
            var cultureStr = CultureInfo.CurrentUICulture.Name;
            string? customString = null;
            if (cultureStr == "pl-PL")
            {
                var resourceManager = new ResourceManager("ZalmeMex.Web.Resources.LocalizationRes", typeof(LocalizationService).Assembly);
               customString = resourceManager.GetString(key);
            }

            // ResourceManager.GetString returns null for a key it does not have, so that key falls
            // through to the base lookup.
            return customString ?? base.GetString(key);
        }
    }
}
