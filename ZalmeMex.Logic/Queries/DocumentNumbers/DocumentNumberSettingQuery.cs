/*
 * Returns the settings of one document number. The handler first loads the document number by id,
 * then looks in the session for the setting that points to it. If there is no such setting, it
 * builds a new one in memory that is tied to the document number. Either way the caller gets a
 * DTO.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class DocumentNumberSettingQuery : UserRequest<DocumentNumberSettingDto>
    {
        public long DocumentNumberId { get; set; }

        public DocumentNumberSettingQuery(long documentNumberId)
        {
            DocumentNumberId = documentNumberId;
        }
    }

    public class DocumentNumberSettingQueryHandler : IRequestHandler<DocumentNumberSettingQuery, DocumentNumberSettingDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public DocumentNumberSettingQueryHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<DocumentNumberSettingDto> Handle(DocumentNumberSettingQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var modelSequence = await _documentNumberRepository.GetAsync(request.DocumentNumberId, cancellationToken);
                // The match compares the loaded entity itself. So the document number has to be
                // read first, inside the same unit of work.
                DocumentNumberSetting model = await worker.Session.Query<DocumentNumberSetting>().FirstOrDefaultAsync(x => x.DocumentNumber == modelSequence, cancellationToken);

                if (model == null)
                {
                    // This object is only mapped. The handler never adds it to the session, so it
                    // exists only for the reply.
                    model = new DocumentNumberSetting { DocumentNumber = modelSequence };
                }

                return DocumentNumberSettingMapper.MapToDto(model);
            }
        }
    }
}
