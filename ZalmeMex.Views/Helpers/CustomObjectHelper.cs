/*
 * Saves arbitrary objects as JSON files named "<name>.json" in the application's custom-objects
 * folder and reads them back under the same name. SaveObject and GetObject build the path the same
 * way, so a saved name round-trips.
 */
using System.IO;
using Newtonsoft.Json;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Views.Helpers
{
    public static class CustomObjectHelper
    {
        /// <summary>
        /// Both public methods call this first, so the folder exists before any path inside it is
        /// used.
        /// </summary>
        private static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetCustomObjectsFolderPath()))
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetCustomObjectsFolderPath());
        }

        public static void SaveObject<T>(T item, string name)
        {
            EnsureFolderExist();

            var filename = Path.Combine(FolderHelper.FromApplicationInfo.GetCustomObjectsFolderPath(), name + ".json");

            // A previous file under the same name is removed first, so the file holds only the
            // latest serialization.
            if (File.Exists(filename))
                File.Delete(filename);

            var jsonSettings = JsonConvert.SerializeObject(item);
            File.WriteAllText(filename, jsonSettings);
        }

        public static T GetObject<T>(string name)
        {
            EnsureFolderExist();

            var filename = Path.Combine(FolderHelper.FromApplicationInfo.GetCustomObjectsFolderPath(), name + ".json");
            // A name that was never saved returns default(T), which is null for reference types.
            if (!File.Exists(filename))
            {
                return default(T);
            }

            var jsonString = File.ReadAllText(filename);
            return JsonConvert.DeserializeObject<T>(jsonString);
        }
    }
}
