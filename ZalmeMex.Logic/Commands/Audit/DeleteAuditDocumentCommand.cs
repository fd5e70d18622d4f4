/*
 * Carries the id of the audit document the delete handler removes.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Audit
{
  public class DeleteAuditDocumentCommand: UserRequest<Unit>
  {
    public long Id { get; set; }

    public DeleteAuditDocumentCommand(long id)
    {
      Id = id;
    }
  }
}
