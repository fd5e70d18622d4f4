/*
 * Creates a new report template from a DTO. The handler maps the DTO onto a fresh entity inside a
 * unit of work, stamps it with the running assembly's version and the current local time, saves it
 * and returns its Id. The stamps are set after mapping, so they replace whatever the mapper wrote
 * to those two properties. The validator only requires a non-empty template name.
 */
using FluentValidation;
using MediatR;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class CreateReportTemplateCommand : UserRequest<long>
    {
        public CreateReportTemplateCommand(ReportTemplateDto reportTemplateDto)
        {
            ReportTemplateDto = reportTemplateDto;
        }

        public ReportTemplateDto ReportTemplateDto { get; set; }
    }

    public class CreateReportTemplateCommandHandler : IRequestHandler<CreateReportTemplateCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReportTemplateRepository _reportTemplateRepository;

        public CreateReportTemplateCommandHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<long> Handle(CreateReportTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = new ReportTemplate();

                ReportTemplateMapper.MapToDomain(request.ReportTemplateDto, model);
                // The version comes from the assembly that contains this handler's type, so it
                // records the build of this logic layer.
                model.SystemVersion = Assembly.GetAssembly(GetType()).GetName().Version.ToString();
                model.PublishedDate = System.DateTime.Now;

                // Complete is reached only if the save returns without throwing.
                await _reportTemplateRepository.SaveAsync(model, cancellationToken);

                worker.Complete();

                // The Id is read after saving, so it reflects whatever the save assigned to the
                // entity.
                return model.Id;
            }
        }
    }

    public class CreateReportTemplateCommandValidator : AbstractValidator<CreateReportTemplateCommand>
    {
        public CreateReportTemplateCommandValidator()
        {
            // FluentValidation's NotEmpty rejects a null, empty or whitespace-only name.
            RuleFor(x => x.ReportTemplateDto.Name).NotEmpty();
        }
    }
}
