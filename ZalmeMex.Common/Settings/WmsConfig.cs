namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// Settings of the API read from main.json.
    /// </summary>
    public class WmsConfig
    {
        public WmsDatabaseConfig Database { get; set; }

        public WmsModulesConfig Modules { get; set; }

        /// <summary>
        /// Addresses the API listens on.
        /// </summary>
        public string ApiUrls { get; set; }

        /// <summary>
        /// Chrome used to print PDF reports; when empty, Chrome is downloaded into
        /// DownloadChromeLocal.
        /// </summary>
        public string ChromeExe { get; set; }

        public string DownloadChromeLocal { get; set; }

        /// <summary>
        /// Address of the NBP exchange-rate tables (dir.txt and the table XML files).
        /// </summary>
        public string NbpAddress { get; set; }

        /// <summary>
        /// Address of the vendor's server that hands out the predefined report templates.
        /// </summary>
        public string TemplateServerAddress { get; set; }

        /// <summary>
        /// Address of the GUS registry search service (BIR) for the company look-up by NIP.
        /// </summary>
        public string GusServiceAddress { get; set; }
    }
}
