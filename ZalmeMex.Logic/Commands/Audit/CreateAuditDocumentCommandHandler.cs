/*
 * Creates an audit document from a DTO inside one unit of work. The DTO is mapped onto a new
 * entity, the creation time and the status Plan are set, and the referenced project is loaded. A
 * number is obtained from the sequence helper, and the entity is saved before Complete is called.
 * The id is read after the block, once SaveAsync has assigned it.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.Audit
{
  internal class CreateAuditDocumentCommandHandler : IRequestHandler<CreateAuditDocumentCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly SequenceHelper _sequenceHelper;

    public CreateAuditDocumentCommandHandler(UnitOfWorkFactory factory, SequenceHelper sequenceHelper)
    {
      _factory = factory;
      _sequenceHelper = sequenceHelper;
    }

    public async Task<long> Handle(CreateAuditDocumentCommand request, CancellationToken cancellationToken)
    {
      AuditDocument document;
      using (var worker = _factory.Create(false))
      {
        document = new AuditDocument();
        AuditDocumentMapper.MapToDomain(request.AuditDocumentDto, document);
        document.CreateDate = System.DateTime.Now;
        document.Status = AuditStatus.Plan;
        Project project;
        if (request.AuditDocumentDto.Project != null)
          project = await worker.Session.GetAsync<Project>(request.AuditDocumentDto.Project.Id, cancellationToken);
        else
          project = null;
        document.Project = project;
        // The number request uses the audit document type, the number mapped from the DTO and the
        // creation date set above, so CreateDate must be assigned first; the tuple's first item
        // becomes Number and the second LastNumber.
        var numberAndLastNumber = await _sequenceHelper.GetAndUpdateLastNumber(new DocumentNumberDto
        {
          DocumentType = DocumentType.Audit
        }, document.Number, document.CreateDate.Value);
        var documentNumber = numberAndLastNumber.Item1;
        var lastNumber = numberAndLastNumber.Item2;
        document.Number = documentNumber;
        document.LastNumber = lastNumber;
        await worker.Session.SaveAsync(document, cancellationToken);

        worker.Complete();
      }
      return document.Id;
    }
  }
}
