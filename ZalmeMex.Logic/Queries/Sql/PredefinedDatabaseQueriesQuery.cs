/*
 * Lists the stored database queries whose Source is Predefined, mapped to DatabaseQueryDto. The
 * filter and the projection form one NHibernate LINQ query run by ToListAsync, so an empty list
 * comes back when no predefined queries exist.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Reports;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Reports;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.Queries.Sql
{
    public class PredefinedDatabaseQueriesQuery : UserRequest<ICollection<DatabaseQueryDto>>
    {
        public PredefinedDatabaseQueriesQuery()
        {

        }
    }

    public class PredefinedDatabaseQueriesQueryHandler : IRequestHandler<PredefinedDatabaseQueriesQuery,
        ICollection<DatabaseQueryDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        public PredefinedDatabaseQueriesQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<DatabaseQueryDto>> Handle(PredefinedDatabaseQueriesQuery request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false))
            {
                // The query is awaited inside the using block, so the rows are loaded while the
                // unit of work is still open; UserDatabaseQueriesQuery follows the same pattern
                // with Source set to User.
                return await worker.Session.Query<DatabaseQuery>()
                    .Where(x=>x.Source == DatabaseQuerySource.Predefined)
                    .Select(x => DatabaseQueryMapper.MapToDto(x))
                    .ToListAsync(cancellationToken);
            }
        }
    }
}
