/*
 * Loads one document number by its id and returns it as a DTO with its next value. The handler
 * matches the type-based query, except that it looks up by id, passes the cancellation token to
 * the repository and uses the mapper's shorter overload.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class DocumentNumberQuery : UserRequest<DocumentNumberDto>
    {
        public long Id { get; set; }

        public DocumentNumberQuery(long id)
        {
            Id = id;
        }
    }

    public class DocumentNumberQueryHandler : IRequestHandler<DocumentNumberQuery, DocumentNumberDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public DocumentNumberQueryHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<DocumentNumberDto> Handle(DocumentNumberQuery request, CancellationToken cancellationToken)
        {
            // The read, the mapping and NextValue all run while this unit of work is open.
            using (var worker = _factory.Create())
            {
                var dataModel = await _documentNumberRepository.GetAsync(request.Id, cancellationToken);
                var result = DocumentNumberMapper.MapToDto(dataModel);
                result.Next = dataModel.NextValue(false);
                return result;
            }
        }
    }
}
