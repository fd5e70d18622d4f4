namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// Kind of database of a company profile: a local database file or an external SQL Server.
    /// </summary>
    public enum DatabaseType
    {
        Local,
        Externe
    }
}
