namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// The Database section of main.json.
    /// </summary>
    public class WmsDatabaseConfig
    {
        /// <summary>
        /// Database engine the connection strings are for: PostgreSQL, or SQL Server when empty.
        /// </summary>
        public string Provider { get; set; }

        public string ConnString { get; set; }

        /// <summary>
        /// Connection string of the event store; the API falls back to ConnString.
        /// </summary>
        public string EventConnString { get; set; }

        public bool UseCache { get; set; }

        public string BackupDirectory { get; set; }

        public int BackupMaxCount { get; set; }
    }
}
