/*
 * Database query calls over Refit. They manage stored user queries, list predefined queries,
 * resynchronize those for a language, and run query text on the server, returning the result as
 * text.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ISqlClient
    {
        [Get("/sql/user-queries")]
        Task<ICollection<DatabaseQueryDto>> UserQueries();

        [Delete("/sql/user-queries/{id}")]
        Task DeleteUserQuery(long id);

        [Post("/sql/user-queries")]
        Task<long> CreateUserQuery([Body] DatabaseQueryDto dto);

        [Get("/sql/predefined-queries")]
        Task<ICollection<DatabaseQueryDto>> PredefinedQueries();

        /// <summary>
        /// The language code is placed in the route, not the query.
        /// </summary>
        [Post("/sql/predefined-queries/synchronize/{language}")]
        Task SynchronizePredefinedQueries(string language);

        /// <summary>
        /// The query text is sent as a JSON-encoded string body. The response body is returned as
        /// raw text, not deserialized.
        /// </summary>
        [Post("/sql/execute")]
        Task<string> Execute([Body(BodySerializationMethod.Json)] string queryString);
    }
}
