/*
 * Each public get and save pair maps to one JSON file and goes through Read and Write. Those
 * combine the folder from FolderHelper with the file name on every call, not once at construction.
 * The settings are stored as a serialized DatabaseConfigDto.
 */
using System.IO;
using Newtonsoft.Json;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Views.Helpers
{
    /// <summary>
    /// Reads and writes the database settings of a company profile, the files database.json and
    /// databaseEvents.json in its user folder.
    /// </summary>
    public class DatabaseHelper
    {
        /// <summary>
        /// If either file name changes, existing saved files can no longer be found, and Read then
        /// returns new default settings.
        /// </summary>
        private const string DatabaseConfigFileName = "database.json";

        private const string EventsDatabaseConfigFileName = "databaseEvents.json";

        private readonly FolderHelper _folderHelper;

        public DatabaseHelper(FolderHelper folderHelper)
        {
            _folderHelper = folderHelper;
        }

        public DatabaseConfigDto GetDatabaseConfig()
        {
            return Read(DatabaseConfigFileName);
        }

        public void SaveDatabaseConfig(DatabaseConfigDto config)
        {
            Write(DatabaseConfigFileName, config);
        }

        public DatabaseConfigDto GetEventsDatabaseConfig()
        {
            return Read(EventsDatabaseConfigFileName);
        }

        public void SaveEventsDatabaseConfig(DatabaseConfigDto config)
        {
            Write(EventsDatabaseConfigFileName, config);
        }

        /// <summary>
        /// A profile without the file gets new settings.
        /// </summary>
        private DatabaseConfigDto Read(string fileName)
        {
            var path = Path.Combine(_folderHelper.GetUserFolderPath(), fileName);
            if (!File.Exists(path))
            {
                return new DatabaseConfigDto();
            }

            // A file that exists but is malformed is not caught here, so the Json.NET error
            // reaches the caller.
            return JsonConvert.DeserializeObject<DatabaseConfigDto>(File.ReadAllText(path));
        }

        private void Write(string fileName, DatabaseConfigDto config)
        {
            // Creates or overwrites the file in one call, and the user folder must already exist.
            File.WriteAllText(Path.Combine(_folderHelper.GetUserFolderPath(), fileName), JsonConvert.SerializeObject(config));
        }
    }
}
