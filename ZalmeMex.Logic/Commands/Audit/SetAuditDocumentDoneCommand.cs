/*
 * Carries the id of the audit document the handler marks as done.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Audit
{
  public class SetAuditDocumentDoneCommand: UserRequest<Unit>
  {
    public long Id { get; set; }

    public SetAuditDocumentDoneCommand(long id)
    {
      Id = id;
    }
  }
}
