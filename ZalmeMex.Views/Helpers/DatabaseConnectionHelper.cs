/*
 * Builds SQL Server connection strings that use a login and password, and checks them by trying to
 * open a connection.
 */
using System;
using System.Data.SqlClient;

namespace ZalmeMex.Views.Helpers
{
    public class DatabaseConnectionHelper
    {
        public static bool TestConnection(string server, string user, string password, string databaseName)
        {
            SqlConnection databaseConnection = new SqlConnection(GetConnectionString(server, user, password, databaseName));

            try
            {
                // Any exception while opening, such as an unreachable server or a rejected login,
                // is caught and gives false instead of propagating.
                databaseConnection.Open();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetConnectionString(string server, string user, string password, string databaseName)
        {
            // Null arguments are replaced with empty strings, so each of the four keys is given a
            // value.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server ?? string.Empty,
                InitialCatalog = databaseName ?? string.Empty,
                UserID = user ?? string.Empty,
                Password = password ?? string.Empty
            };

            return builder.ConnectionString;
        }

    }
}
