/*
 * Fetches a continuous stock-taking document by id and maps it to a DTO, or returns null when the
 * repository finds no document. The lookup and the mapping run inside a unit of work created with
 * two explicit flags.
 */
using MediatR;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class ContinuousStockTakingQuery : UserRequest<ContinuousStockTakingDocumentDto>
    {
        public ContinuousStockTakingQuery(long idDocument)
        {
            Id = idDocument;
        }

        /// <summary>
        /// Id of the document; the constructor takes it as idDocument.
        /// </summary>
        public long Id { get; }
    }

    internal class ContinuousStockTakingQueryHandler : IRequestHandler<ContinuousStockTakingQuery, ContinuousStockTakingDocumentDto>
    {
        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public ContinuousStockTakingQueryHandler(ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository, UnitOfWorkFactory factory)
        {
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
            _factory = factory;
        }

        public async System.Threading.Tasks.Task<ContinuousStockTakingDocumentDto> Handle(ContinuousStockTakingQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create(false, true))
            {
                var args = await _continuousStockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);
                // The null check keeps a missing document away from the mapper, so callers of this
                // query must handle a null result.
                return (args == null) ? null : ContinuousStockTakingDocumentMapper.MapToDto(args);
            }
        }
    }
}
