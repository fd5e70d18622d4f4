namespace ZalmeMex.Common.License
{
    /// <summary>
    /// Version of the API and of the database it runs on.
    /// </summary>
    public class ApiInfoDto
    {
        public string AssemblyVersion { get; set; }

        public int DatabaseCurrentSchemaVersion { get; set; }

        public int DatabaseCurrentDataVersion { get; set; }
    }
}
