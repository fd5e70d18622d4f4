/*
 * Updates an existing audit document within one unit of work. The document is loaded by id, the
 * DTO is mapped onto it, and its project reference is replaced before the entity is updated.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Audit;

namespace ZalmeMex.Logic.Commands.Audit
{
  internal class UpdateAuditDocumentCommandHandler : IRequestHandler<UpdateAuditDocumentCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;

    public UpdateAuditDocumentCommandHandler(UnitOfWorkFactory factory)
    {
      _factory = factory;
    }

    public async Task<Unit> Handle(UpdateAuditDocumentCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        var document = await worker.Session.GetAsync<AuditDocument>(request.Id, cancellationToken);
        AuditDocumentMapper.MapToDomain(request.AuditDocumentDto, document);
        // The project is always reassigned after mapping: a DTO without a project clears the link,
        // otherwise the project with the DTO's project id is loaded from the same session.
        Project project;
        if (request.AuditDocumentDto.Project != null)
          project = await worker.Session.GetAsync<Project>(request.AuditDocumentDto.Project.Id,
            cancellationToken);
        else
          project = null;
        document.Project = project;
        await worker.Session.UpdateAsync(document, cancellationToken);

        worker.Complete();
      }
      return Unit.Value;
    }
  }
}
