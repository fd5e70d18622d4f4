/*
 * Deletes one audit document by id within a unit of work and returns MediatR's Unit as an empty
 * result.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Audit
{
  internal class DeleteAuditDocumentCommandHandler : IRequestHandler<DeleteAuditDocumentCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;

    public DeleteAuditDocumentCommandHandler(UnitOfWorkFactory factory)
    {
      _factory = factory;
    }

    public async Task<Unit> Handle(DeleteAuditDocumentCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        // LoadAsync can hand back an uninitialized proxy without querying, so an unknown id shows
        // up during the delete rather than here.
        AuditDocument auditDocument = await worker.Session.LoadAsync<AuditDocument>(request.Id, cancellationToken);
        await worker.Session.DeleteAsync(auditDocument, cancellationToken);

        worker.Complete();
      }
      return Unit.Value;
    }
  }
}
