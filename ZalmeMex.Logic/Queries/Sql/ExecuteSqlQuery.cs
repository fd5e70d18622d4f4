/*
 * Runs a caller-supplied raw SQL SELECT and returns its first result table as JSON. The request
 * carries the query text. The handler screens the text, opens a unit of work, runs the query
 * through its NHibernate session with a DataTable result transformer, and serializes the outcome.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Queries.Sql
{
    public class ExecuteSqlQuery : UserRequest<string>
    {
        public ExecuteSqlQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; set; }
    }

    internal class ExecuteSqlQueryHandler : IRequestHandler<ExecuteSqlQuery, string>
    {
        private readonly UnitOfWorkFactory _factory;

        public ExecuteSqlQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<string> Handle(ExecuteSqlQuery request, CancellationToken cancellationToken)
        {
            // The text must start with "SELECT " including the space, so leading whitespace fails.
            // A semicolon is allowed only at the end. Any listed keyword appearing as a whole
            // word, in any case, also triggers the WmsException.
            if(!request.QueryString.ToUpper().StartsWith("SELECT ")
               || request.QueryString.Trim().TrimEnd(';').Contains(";")
               || Regex.IsMatch(request.QueryString, @"\b(INSERT|UPDATE|DELETE|MERGE|DROP|ALTER|CREATE|TRUNCATE|EXEC|EXECUTE|INTO|GRANT|REVOKE|DENY)\b", RegexOptions.IgnoreCase))
                throw new WmsException(ErrorMessages.Execution_of_UPDATE_and_DELETE_scripts_is_blocked);

            using (var worker = _factory.Create(true))
            {
                var result = await worker.Session.CreateSQLQuery(request.QueryString)
                    .SetResultTransformer(new DataTableResultTransformer())
                    .ListAsync<System.Data.DataTable>(cancellationToken);

                // Only the first DataTable is serialized, and First throws if the list is empty.
                return JsonConvert.SerializeObject(result.First());
            }
        }
    }
}
