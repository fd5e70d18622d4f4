/*
 * Marks one audit document as done: it is fetched by id inside a unit of work, its status set to
 * Done and the update issued before Complete.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Audit
{
  internal class SetAuditDocumentDoneCommandHandler : IRequestHandler<SetAuditDocumentDoneCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;

    public SetAuditDocumentDoneCommandHandler(UnitOfWorkFactory factory)
    {
      _factory = factory;
    }

    public async Task<Unit> Handle(SetAuditDocumentDoneCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        AuditDocument document;
        // GetAsync returns the loaded entity, and its status is overwritten whatever its current
        // value is.
        document = await worker.Session.GetAsync<AuditDocument>(request.Id, cancellationToken);
        document.Status = AuditStatus.Done;
        await worker.Session.UpdateAsync(document, cancellationToken);
        worker.Complete();
      }
      return Unit.Value;
    }
  }
}
