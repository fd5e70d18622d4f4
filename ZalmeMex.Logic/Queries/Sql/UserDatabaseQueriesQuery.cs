/*
 * Lists the database queries whose Source is User, mapped to DatabaseQueryDto; it differs from the
 * predefined list only in this Source filter.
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
    public class UserDatabaseQueriesQuery : UserRequest<ICollection<DatabaseQueryDto>>
    {
        public UserDatabaseQueriesQuery()
        {

        }
    }

    public class UserDatabaseQueriesQueryHandler : IRequestHandler<UserDatabaseQueriesQuery,
        ICollection<DatabaseQueryDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        public UserDatabaseQueriesQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<DatabaseQueryDto>> Handle(UserDatabaseQueriesQuery request,
            CancellationToken cancellationToken)
        {

            using (var worker = _factory.Create(true, false))
            {
                // The Source filter runs inside the NHibernate query, and ToListAsync is awaited
                // before the unit of work is disposed; with no user queries stored, the result is
                // an empty list.
                return await worker.Session.Query<DatabaseQuery>()
                    .Where(x => x.Source == DatabaseQuerySource.User)
                    .Select(x=>DatabaseQueryMapper.MapToDto(x))
                    .ToListAsync(cancellationToken);
            }
        }
    }
}
