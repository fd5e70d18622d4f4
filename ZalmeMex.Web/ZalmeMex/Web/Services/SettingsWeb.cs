using System.Globalization;

namespace ZalmeMex.Web.Services;

/// <summary>
/// Applies the settings the user keeps in the browser to the circuit, before the first page
/// loads: the culture ("culture" in local storage, e.g. "pl-PL") of texts and formats.
/// </summary>
public static class SettingsWeb
{
    public static async Task Configure(StorageFactory storageFactory)
    {
        var culture = await storageFactory.Locals.GetItem<string>("culture");
        if (!string.IsNullOrEmpty(culture))
        {
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(culture);
        }
    }
}
