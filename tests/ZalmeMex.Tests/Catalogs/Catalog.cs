using System;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Catalogs
{
    /// <summary>Shared bits of the catalog tests: a Refit client on the shared server and unique names.</summary>
    internal static class Catalog
    {
        public static async Task<T> Client<T>()
        {
            var server = await ApiServer.Shared;
            return server.AdminClient().ApiClientFactory.Create<T>();
        }

        public static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
