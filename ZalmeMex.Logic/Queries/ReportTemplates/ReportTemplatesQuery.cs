/*
 * A MediatR request carrying a report template filter, paired with a handler that runs the query.
 * The handler opens a read-only unit of work, asks the repository for every matching template, and
 * maps each one to a DTO before the unit of work is disposed.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Queries.ReportTemplates
{
    public class ReportTemplatesQuery : UserRequest<ICollection<ReportTemplateDto>>
    {
        /// <summary>
        /// Passed to FindAllAsync unchanged; the handler does not check it, so the repository
        /// decides how a null filter is read.
        /// </summary>
        public ReportTemplateFilterDto Filter { get; set; }

        public ReportTemplatesQuery(ReportTemplateFilterDto filter)
        {
            Filter = filter;
        }
    }

    /// <summary>
    /// Returns every template matching the filter, in repository order.
    /// </summary>
    public class ReportTemplatesQueryHandler : IRequestHandler<ReportTemplatesQuery, ICollection<ReportTemplateDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ReportTemplateRepository _reportTemplateRepository;

        public ReportTemplatesQueryHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<ICollection<ReportTemplateDto>> Handle(ReportTemplatesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var reportTemplates = await _reportTemplateRepository.FindAllAsync(request.Filter);

                // ToList runs every mapping at once, while the using block is still open, instead
                // of leaving a deferred Select to run after the unit of work is gone. A filter
                // with no matches gives an empty list.
                return reportTemplates.Select(x => ReportTemplateMapper.MapToDto(x)).ToList();
            }
        }
    }
}
