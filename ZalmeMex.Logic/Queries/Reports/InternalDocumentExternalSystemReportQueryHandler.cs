/*
 * Answers the internal document external system report request. It opens a unit of work, reads
 * every InternalDocumentExternalSystemItem row with no filter and maps each to a DTO. The request
 * has no parameters, so every call returns the full set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Reports;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Reports;
using ZalmeMex.ServiceInterfaces.ReportService;
using NHibernate.Linq;
using MediatR;


namespace ZalmeMex.Logic.Queries.Reports
{
    internal class InternalDocumentExternalSystemReportQueryHandler : IRequestHandler<InternalDocumentExternalSystemReportQuery, ICollection<InternalDocumentExternalSystemItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public InternalDocumentExternalSystemReportQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<InternalDocumentExternalSystemItemDto>> Handle(InternalDocumentExternalSystemReportQuery request, CancellationToken cancellationToken)
        {
         
            using var worker = _factory.Create(true);
            // The query runs in the database with the cancellation token. Mapping happens in
            // memory after the list is loaded, so the MapToDto call is not translated to SQL.
            return (await worker.Session.Query<InternalDocumentExternalSystemItem>().ToListAsync(cancellationToken)).Select(x => InternalDocumentExternalSystemItemMapper.MapToDto(x)).ToList();
          
        }
    }
}
