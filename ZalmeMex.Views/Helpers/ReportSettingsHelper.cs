/*
 * Stores and reads report settings as one text file per name in the report settings folder,
 * creating the folder whenever either method runs.
 */
using System.IO;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Views.Helpers
{
    public static class ReportSettingsHelper
    {
        static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetReportSettingsFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetReportSettingsFolderPath());
            }
        }

        public static void SaveSettings(string name,string value)
        {
            EnsureFolderExist();
            var filterPath=Path.Combine(FolderHelper.FromApplicationInfo.GetReportSettingsFolderPath(), name+".txt");
            if (File.Exists(filterPath))
            {
                File.Delete(filterPath);
            }
            var sw = new StreamWriter(filterPath);
            sw.Write(value);
            sw.Close();
        }

        public static string GetSettings(string name)
        {
            EnsureFolderExist();
            var filterPath = Path.Combine(FolderHelper.FromApplicationInfo.GetReportSettingsFolderPath(), name+".txt");
            // A setting that was never saved reads as an empty string.
            if (!File.Exists(filterPath))
            {
                return string.Empty;
            }

            var reader = new StreamReader(filterPath);
            // Only the first line is returned; a saved value "a\nb" reads back as "a", and an
            // existing empty file gives null from ReadLine.
            var value = reader.ReadLine();
            reader.Close();
            return value;
        }
    }
}
