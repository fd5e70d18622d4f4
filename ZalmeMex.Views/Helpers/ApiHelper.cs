using System.IO;
using Newtonsoft.Json;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Views.Helpers
{
    /// <summary>
    /// Reads and writes the API settings of a company profile, the file api.json in its user
    /// folder.
    /// </summary>
    public class ApiHelper
    {
        /// <summary>
        /// The address the client uses when the profile has no API settings yet.
        /// </summary>
        public const string DefaultApiUrl = "http://localhost:43400";

        private const string ApiConfigFileName = "api.json";

        private readonly FolderHelper _folderHelper;

        public ApiHelper(FolderHelper folderHelper)
        {
            _folderHelper = folderHelper;
        }

        private string ApiConfigPath => Path.Combine(_folderHelper.GetUserFolderPath(), ApiConfigFileName);

        /// <summary>
        /// A profile without api.json gets the default address.
        /// </summary>
        public ApiConfigDto GetApiConfig()
        {
            if (!File.Exists(ApiConfigPath))
            {
                return new ApiConfigDto { ApiUrls = DefaultApiUrl };
            }

            return JsonConvert.DeserializeObject<ApiConfigDto>(File.ReadAllText(ApiConfigPath));
        }

        public void SaveApiConfig(ApiConfigDto apiConfig)
        {
            File.WriteAllText(ApiConfigPath, JsonConvert.SerializeObject(apiConfig));
        }
    }
}
