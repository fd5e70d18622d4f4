/*
 * Saves and loads label print configurations as XML files named after the configuration, in the
 * print settings folder given by FolderHelper. SaveConfig replaces any existing file. GetConfig
 * creates the folder if needed and returns a new default configuration when no file exists.
 */
using System.IO;
using System.Xml.Serialization;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Helpers
{
    public class LabelPrintConfigHelper
    {
        private static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetPrintSettingsFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetPrintSettingsFolderPath());
            }
        }

        public static void SaveConfig(string name, LabelPrintConfigDto config)
        {
            // SaveConfig does not call EnsureFolderExist, so the folder must already exist, for
            // example after an earlier GetConfig.
            var path = Path.Combine(FolderHelper.FromApplicationInfo.GetPrintSettingsFolderPath(), name + ".xml");

            if (File.Exists(path))
            {
                File.Delete(path);
            }

            var serializer = new XmlSerializer(typeof(LabelPrintConfigDto));

            using (var stream = new StreamWriter(path))
            {
                serializer.Serialize(stream, config);
                stream.Close();
            }
        }

        public static LabelPrintConfigDto GetConfig(string name)
        {
            EnsureFolderExist();
            
            var path = Path.Combine(FolderHelper.FromApplicationInfo.GetPrintSettingsFolderPath(), name + ".xml");

            var serializer = new XmlSerializer(typeof(LabelPrintConfigDto));

            if (File.Exists(path))
            {
                using (var stream = File.OpenRead(path))
                {
                    return serializer.Deserialize(stream) as LabelPrintConfigDto;
                }
            }
            else
            {
                // A missing file is not an error; the caller gets a default-constructed
                // configuration.
                return new LabelPrintConfigDto();
            }
        }
    }
}
