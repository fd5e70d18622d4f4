/*
 * Returns only the next value string of one document number, looked up by id. Nothing is mapped to
 * a DTO.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class DocumentNumberValueQuery : UserRequest<string>
    {
        public DocumentNumberValueQuery(long documentNumberId)
        {
            DocumentNumberId = documentNumberId;
        }

        public long DocumentNumberId { get; set; }
    }

    public class DocumentNumberValueQueryHandler : IRequestHandler<DocumentNumberValueQuery, string>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public DocumentNumberValueQueryHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<string> Handle(DocumentNumberValueQuery request, CancellationToken cancellationToken)
        {
            // The repository read and NextValue run inside the unit of work. The string returned
            // is the same Next value that the other document-number handlers put on their DTOs.
            using (var worker = _factory.Create())
            {
                var dataModel = await _documentNumberRepository.GetAsync(request.DocumentNumberId, cancellationToken);
                return dataModel.NextValue(false);
            }
        }
    }
}
