// Harness command "Gus" of the registry look-up tests (tests/ZalmeMex.Tests/Catalogs/GusTests.cs): looks a company up by
// NIP through the registry helper of the recipient and supplier edit views (GusHelper), with the registry
// address in the workstation settings. Arguments: the service address, the PEM certificate of its HTTPS host
// (put in this user's Mono trust store first, as cert-sync does for the desktop client), the NIP.
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Views.Helpers.Gus;

namespace Desktop.Harness
{
    public static class Gus
    {
        public static string Run(string[] args)
        {
            using (var certSync = Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + args[1]) { UseShellExecute = false }))
                certSync.WaitForExit();
            var settings = LocalSettings.Read();
            settings.GusServiceAddress = args[0];
            settings.Save();
            Console.OutputEncoding = new UTF8Encoding(false);

            GusDataDto data;
            try
            {
                data = GusHelper.GetGusData(args[2]);
            }
            catch (WmsException ex)
            {
                return "refused " + ex.Message.Split('\n')[0];
            }
            if (data == null)
                return "ok none";
            var found = data.BasicGusData.dane.First();
            var street = data.LimitedGusData?.dane.praw_adSiedzUlica_Nazwa + " " + data.LimitedGusData?.dane.praw_adSiedzNumerNieruchomosci;
            return $"ok name={found.Nazwa} city={found.Miejscowosc} street={street}";
        }
    }
}
