/*
 * Carries the id of an existing audit document and the DTO whose values the update handler maps
 * onto it.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Audit;

namespace ZalmeMex.Logic.Commands.Audit
{
  public class UpdateAuditDocumentCommand : UserRequest<Unit>
  {
    public long Id { get; set; }
    public AuditDocumentDto AuditDocumentDto { get; set; }

    public UpdateAuditDocumentCommand(long id, AuditDocumentDto auditDocumentDto)
    {
      Id = id;
      AuditDocumentDto = auditDocumentDto;
    }
  }
}
