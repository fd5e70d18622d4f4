/*
 * Saves and loads filter objects as XML files named after the filter in the filter folder,
 * creating the folder on demand. A loaded or default filter that is a FilterDto of its own type is
 * run through PreProcess with the view cache's visible document numbers before being returned.
 */
using System.IO;
using System.Xml.Serialization;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Helpers
{
    public class FilterHelperOld
    {
        static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetFilterFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetFilterFolderPath());
            }
        }
        
        public static void SaveFilter<T>(string name, T item)
        {
            EnsureFolderExist();
            var filterPath=Path.Combine(FolderHelper.FromApplicationInfo.GetFilterFolderPath(), name+".xml");
            if (File.Exists(filterPath))
            {
                File.Delete(filterPath);
            }
            var serializer = new XmlSerializer(typeof(T));
            StreamWriter sw = new StreamWriter(filterPath);
            serializer.Serialize(sw,item);
            sw.Close();
        }

        public static T GetFilter<T>(string name, T defaults = null) where T : class,new()
        {
            EnsureFolderExist();
            var filterPath = Path.Combine(FolderHelper.FromApplicationInfo.GetFilterFolderPath(),name+".xml");
            if (!File.Exists(filterPath))
            {
                // With no saved file, the caller's defaults are used, or a new T when defaults is
                // null; for example GetFilter<X>("a") with no a.xml returns a fresh X.
                var returnItem = defaults ?? new T();
                // The as cast yields null for types not derived from FilterDto<T>, and those skip
                // PreProcess.
                var preProcess = (returnItem as FilterDto<T>);
                if (preProcess != null)
                    preProcess.PreProcess(ViewCache.GetVisibleDocumentNumbers);
                return returnItem;
            }

            var serializer = new XmlSerializer(typeof(T));
            FileStream fs = new FileStream(filterPath, FileMode.Open);
            var item = (T)serializer.Deserialize(fs);
            fs.Close();
            var preProcessItem = (item as FilterDto<T>);
            if (preProcessItem != null)
                preProcessItem.PreProcess(ViewCache.GetVisibleDocumentNumbers);
            return item;
        }
    }
}
