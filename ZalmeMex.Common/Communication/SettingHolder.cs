using System.Globalization;

namespace ZalmeMex.Common.Communication
{
    /// <summary>
    /// Settings of the running client that its threads share: the locale (culture name, e.g.
    /// pl-PL) the user interface runs in.
    /// </summary>
    public static class SettingHolder
    {
        public static string Locale { get; set; } = CultureInfo.CurrentUICulture.Name;
    }
}
