/*
 * Carries the audit document DTO to its handler, which saves a new audit document and returns its
 * id.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Audit;

namespace ZalmeMex.Logic.Commands.Audit
{
  public class CreateAuditDocumentCommand : UserRequest<long>
  {
    public AuditDocumentDto AuditDocumentDto { get; set; }

    public CreateAuditDocumentCommand(AuditDocumentDto auditDocumentDto)
    {
      AuditDocumentDto = auditDocumentDto;
    }
  }
}
