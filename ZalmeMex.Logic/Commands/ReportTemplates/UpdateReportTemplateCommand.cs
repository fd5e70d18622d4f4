/*
 * Applies edits from a report template DTO to the stored template. The handler loads the record by
 * the DTO's Id and stamps it with the running assembly's version. It then copies the DTO fields
 * onto the record, saves it through the repository and completes the unit of work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class UpdateReportTemplateCommand : UserRequest<Unit>
    {
        public UpdateReportTemplateCommand(ReportTemplateDto reportTemplateDto)
        {
            ReportTemplateDto = reportTemplateDto;
        }

        public ReportTemplateDto ReportTemplateDto { get; set; }
    }

    public class UpdateReportTemplateCommandHandler : IRequestHandler<UpdateReportTemplateCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;

        readonly ReportTemplateRepository _reportTemplateRepository;

        public UpdateReportTemplateCommandHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<Unit> Handle(UpdateReportTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // The DTO Id selects the existing record that is edited; nothing is created here.
                var data = await _reportTemplateRepository.GetAsync(request.ReportTemplateDto.Id, cancellationToken);
                // Stamped before MapToDomain runs, using the version of the assembly that contains
                // this handler.
                data.SystemVersion = System.Reflection.Assembly.GetAssembly(GetType()).GetName().Version.ToString();
                ReportTemplateMapper.MapToDomain(request.ReportTemplateDto, data);
                await _reportTemplateRepository.UpdateAsync(data, cancellationToken);
                // Complete is skipped if loading, mapping or updating throws, because the
                // exception leaves the using block first.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
