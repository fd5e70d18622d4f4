/*
 * Reads the document number set up for a document type and returns it as a DTO, with its next
 * value filled in. The repository lookup and the NextValue call both run inside the unit of work
 * opened by the handler.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class BaseDocumentNumberQuery : UserRequest<DocumentNumberDto>
    {
        public BaseDocumentNumberQuery(DocumentType documentType)
        {
            DocumentType = documentType;
        }

        public DocumentType DocumentType { get; set; }
    }

    public class BaseDocumentNumberQueryHandler : IRequestHandler<BaseDocumentNumberQuery, DocumentNumberDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public BaseDocumentNumberQueryHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<DocumentNumberDto> Handle(BaseDocumentNumberQuery request, CancellationToken cancellationToken)
        {
            // The worker is not used by name. Its scope opens before, and closes after, the
            // repository read and the NextValue call.
            using (var worker = _factory.Create())
            {
                var dataModel = await _documentNumberRepository.FindOfTypeAsync(request.DocumentType);
                // Unlike the id-based query, this handler calls the mapper with an explicit false.
                // NextValue is then called separately to fill Next, because it is not set by this
                // mapping call.
                var result = DocumentNumberMapper.MapToDto(dataModel, false);
                result.Next = dataModel.NextValue(false);
                return result;
            }
        }
    }
}
