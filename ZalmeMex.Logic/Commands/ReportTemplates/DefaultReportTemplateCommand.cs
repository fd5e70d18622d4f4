/*
 * Sets or clears the default flag on one report template. When the flag is set, the handler also
 * clears it on every other template that the repository filter returns for the same report data
 * type. Clearing the flag touches only the named template. All the updates run in one unit of
 * work, which completes only after the last one succeeds.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class DefaultReportTemplateCommand : UserRequest<Unit>
    {
        public DefaultReportTemplateCommand(long id, bool def)
        {
            Id = id;
            Default = def;
        }

        public long Id { get; set; }

        public bool Default { get; set; }
    }

    public class DefaultReportTemplateCommandHandler : IRequestHandler<DefaultReportTemplateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReportTemplateRepository _reportTemplateRepository;

        public DefaultReportTemplateCommandHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<Unit> Handle(DefaultReportTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var template = await _reportTemplateRepository.GetAsync(request.Id, cancellationToken);

                // The target template is updated first, whatever the requested value.
                template.IsDefault = request.Default;
                await _reportTemplateRepository.UpdateAsync(template, cancellationToken);

                if (request.Default)
                {
                    // DataTypes uses a collection initializer without new, so the type is added to
                    // the list the filter DTO already holds, and that list must not be null.
                    var allTypeTemplates = await _reportTemplateRepository.FindAllAsync(new ReportTemplateFilterDto
                    {
                        IncludeAllDataTypes = false,
                        DataTypes = { template.ReportDataType }
                    });

                    // The target is skipped by Id so that its new flag survives. For example, with
                    // templates 5, 7 and 9 of one type and a request for 7 set to true, 7 becomes
                    // default and 5 and 9 are cleared.
                    foreach (var tempItem in allTypeTemplates.Where(x => x.Id != template.Id))
                    {
                        tempItem.IsDefault = false;
                        await _reportTemplateRepository.UpdateAsync(tempItem, cancellationToken);
                    }
                }

                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
