/*
 * Checks an update server for a newer build. The server's version.txt is downloaded into the user
 * folder, its first line is read as the server version and the rest as change notes, and the
 * server version is compared with the running assembly's version group by group.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Views.Helpers
{
    public static class ApplicationUpdateHelper
    {
        public static bool NewerVersionExist(out string serverVersion,out string localVersion, out string changes)
        {
            var userFolder = FolderHelper.FromApplicationInfo.GetUserFolderPath();
            localVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Any copy left from an earlier check is removed before the download writes a fresh
            // one.
            if (File.Exists(Path.Combine(userFolder, "version.txt")))
            {
                File.Delete(Path.Combine(userFolder, "version.txt"));

            }
            using (WebClient webClient = new WebClient())
                webClient.DownloadFile(new Uri(LocalSettings.Read().UpdateServerAddress + "version.txt"), Path.Combine(userFolder, "version.txt"));
            var fs = File.Open(Path.Combine(userFolder, "version.txt"), FileMode.Open);
            var r = new StreamReader(fs);
            serverVersion = r.ReadLine();
            changes = r.ReadToEnd();
            r.Close();
            fs.Close();
            return CompareVersions(localVersion, serverVersion);
        }
        private static bool CompareVersions(string local, string actual)
        {
            var localGroups = local.Split('.');
            var actualGroups = actual.Split('.');
            for (int i = 0; i < actualGroups.Length; i++)
            {
                var a = Int32.Parse(actualGroups[i]);
                var l = Int32.Parse(localGroups[i]);
                if (a > l)
                    return true;
                if (l > a)
                    return false;
            }
            return false;
        }
    }
}
