/*
 * Returns worker log entries whose DateAdded falls within a time range, highest Id first. The
 * handler builds one NHibernate LINQ query on the unit of work's session. That query filters the
 * logs, orders them, maps each WorkerLog to a WorkerLogDto, and runs asynchronously with the
 * caller's cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using NHibernate.Linq;

using ZalmeMex.DataModel.Workers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Worker;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Queries.Worker
{
    public class WorkerLogsQuery : UserRequest<ICollection<WorkerLogDto>>
    {
        public WorkerLogsQuery(DateTime dateFrom, DateTime dateTo)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class WorkerLogsQueryHandler : IRequestHandler<WorkerLogsQuery, ICollection<WorkerLogDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public WorkerLogsQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<WorkerLogDto>> Handle(WorkerLogsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Both bounds are inclusive and compare the full DateTime, so a DateTo at midnight
                // excludes entries added later that day. Results are ordered by Id descending, not
                // by DateAdded.
                var workerLogs = await worker.Session.Query<WorkerLog>()
                    .Where(x => x.DateAdded >= request.DateFrom && x.DateAdded <= request.DateTo)
                    .OrderByDescending(x => x.Id)
                    .Select(m => WorkerLogMapper.MapToDto(m))
                    .ToListAsync(cancellationToken);

                // A range where DateFrom is later than DateTo matches nothing, so the handler
                // returns an empty list.
                return workerLogs;
            }
        }
    }
}
