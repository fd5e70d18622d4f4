/*
 * Looks up the logon account (startname) of a Windows service by name with a WMI query on
 * Win32_Service. It returns the first match, or an empty string when there is none.
 */
using System;
using System.Management;

namespace ZalmeMex.Views.Helpers
{
    public static class ServiceHelper
    {
        public static string ServiceLogon(string serviceName)
        {
            // Backslashes and single quotes are escaped for the WQL string literal, so a'b becomes
            // a\'b.
            var escapedServiceName = serviceName?.Replace("\\", "\\\\").Replace("'", "\\'");

            using (var getLogonQuery = new ManagementObjectSearcher(
                new SelectQuery(
                    $@"select name, startname from Win32_Service where name = '" + escapedServiceName + "'")))
            {
                foreach (var obj in getLogonQuery.Get())
                {
                    return ((ManagementObject )obj)["startname"].ToString();
                }
            }

            return String.Empty;
        }
    }
}
