using System;
using System.IO;
using ZalmeMex.Common.License;

namespace ZalmeMex.Common.Helpers
{
    /// <summary>
    /// Folders the application keeps its files in: a root folder in the local application data of
    /// the user, a user folder in it (one per company when a company is chosen) and the layout,
    /// filter and print folders inside the user folder. Each folder is created when asked for.
    /// </summary>
    public class FolderHelper
    {
        private const string RootFolderName = "ZalmeMex";

        private readonly string _company;

        public FolderHelper(string company)
        {
            _company = company;
        }

        /// <summary>
        /// Folders of the company set in <see cref="ApplicationInfo.Company"/>.
        /// </summary>
        public static FolderHelper FromApplicationInfo => new FolderHelper(ApplicationInfo.Company);

        public string GetRootFolder()
        {
            return Ensure(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), RootFolderName));
        }

        /// <summary>
        /// The folder that holds one folder per company; with create it is made when missing.
        /// </summary>
        public string GetCompanyFolder(bool create = false)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), RootFolderName);
            return create ? Ensure(path) : path;
        }

        public string GetUserFolderPath()
        {
            return string.IsNullOrEmpty(_company) ? GetRootFolder() : Ensure(Path.Combine(GetRootFolder(), _company));
        }

        public string GetEditViewLayoutFolderPath()
        {
            return GetUserSubFolder("EditViewLayouts");
        }

        public string GetCustomGridLayoutFolderPath()
        {
            return GetUserSubFolder("CustomGridLayouts");
        }

        public string GetDefaultGridLayoutFolderPath()
        {
            return GetUserSubFolder("DefaultGridLayouts");
        }

        public string GetFilterFolderPath()
        {
            return GetUserSubFolder("Filters");
        }

        public string GetReportSettingsFolderPath()
        {
            return GetUserSubFolder("ReportSettings");
        }

        public string GetPrintingParametersFolderPath()
        {
            return GetUserSubFolder("PrintingParameters");
        }

        public string GetPrintSettingsFolderPath()
        {
            return GetUserSubFolder("PrintSettings");
        }

        public string GetCustomObjectsFolderPath()
        {
            return GetUserSubFolder("CustomObjects");
        }

        private string GetUserSubFolder(string name)
        {
            return Ensure(Path.Combine(GetUserFolderPath(), name));
        }

        private static string Ensure(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
