using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;

namespace ZalmeMex.Logic.Initializer
{
    /// <summary>
    /// AddWithValue for a command of either provider, as SqlParameterCollection and
    /// NpgsqlParameterCollection each declare it.
    /// </summary>
    internal static class DbParameterCollectionExtensions
    {
        internal static void AddWithValue(this DbParameterCollection parameters, string parameterName, object value)
        {
            if (parameters is NpgsqlParameterCollection npgsqlParameters)
                npgsqlParameters.AddWithValue(parameterName, value);
            else
                ((SqlParameterCollection)parameters).AddWithValue(parameterName, value);
        }
    }
}
