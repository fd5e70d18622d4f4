namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// API settings of a company profile of the desktop client (api.json in its user folder).
    /// </summary>
    public class ApiConfigDto
    {
        /// <summary>
        /// Address of the API, e.g. http://localhost:43400.
        /// </summary>
        public string ApiUrls { get; set; }

        public bool RunLocal { get; set; }

        public bool CompressResponse { get; set; }
    }
}
