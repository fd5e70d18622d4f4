namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// Database settings of a company profile of the desktop client (database.json and
    /// databaseEvents.json in its user folder).
    /// </summary>
    public class DatabaseConfigDto
    {
        public string CompanyName { get; set; }

        public DatabaseType DatabaseType { get; set; }

        public string SqlLocalDbInstance { get; set; }

        public string SqlLocalDbFileName { get; set; }

        public string SqlLocalDbDatabaseName { get; set; }

        public string SqlInstance { get; set; }

        public string SqlUser { get; set; }

        public string SqlPassword { get; set; }

        public string SqlDatabaseName { get; set; }
    }
}
