namespace ZalmeMex.Common.License
{
    /// <summary>
    /// Facts about this build of the application, shared by the API and its clients.
    /// </summary>
    public static class ApplicationInfo
    {
        /// <summary>
        /// Schema version this build creates; the last upgrade step of the schema initializer
        /// brings a database to 242.
        /// </summary>
        public const int CurrentSchemaVersion = 242;

        /// <summary>
        /// Data version this build creates; the last step of the data updater brings a database
        /// to 59.
        /// </summary>
        public const int CurrentDataVersion = 59;

        /// <summary>
        /// Cache key of the documents waiting in the print spooler.
        /// </summary>
        public const string CachePrintSpooler = "PrintSpooler";

        /// <summary>
        /// Company the client works for; the user data folder is kept per company. Empty when
        /// none is chosen.
        /// </summary>
        public static string Company { get; set; }

        /// <summary>
        /// Credentials of the application registered with Allegro. They are not part of this
        /// code, so they are empty until set.
        /// </summary>
        public static string AllegroClientId { get; set; }

        public static string AllegroClientSecret { get; set; }
    }
}
