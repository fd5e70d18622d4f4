/*
 * Deletes a report template by marking it Removed and updating it inside a unit of work. Nothing
 * is physically deleted, so the row and its Id remain in storage.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class DeleteReportTemplateCommand : UserRequest<Unit>
    {
        public DeleteReportTemplateCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteReportTemplateCommandHandler : IRequestHandler<DeleteReportTemplateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReportTemplateRepository _reportTemplateRepository;

        public DeleteReportTemplateCommandHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<Unit> Handle(DeleteReportTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var template = await _reportTemplateRepository.GetAsync(request.Id, cancellationToken);

                // This is a soft delete: the entity keeps all its data and only the Removed flag
                // changes.
                template.Removed = true;

                await _reportTemplateRepository.UpdateAsync(template, cancellationToken);

                // Completing the unit of work only after the update keeps the flag change
                // all-or-nothing.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
