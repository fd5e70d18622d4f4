/*
 * Fetches a single stock-taking document by id and maps it to a DTO using a filter with FetchAll
 * set, or returns null when the repository finds no document. The read runs inside a unit of work
 * created with two explicit flags.
 */
using MediatR;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class StockTakingQuery : UserRequest<StockTakingDocumentDto>
    {
        public StockTakingQuery(long idDocument)
        {
            Id = idDocument;
        }

        /// <summary>
        /// Id of the document; the constructor takes it as idDocument.
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// Gestionnaire de la commande <see cref="StockTakingQuery"/>.
    /// </summary>
    internal class StockTakingQueryHandler : IRequestHandler<StockTakingQuery, StockTakingDocumentDto>
    {

        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public StockTakingQueryHandler(StockTakingDocumentRepository stockTakingDocumentRepository, UnitOfWorkFactory factory)
        {
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _factory = factory;
        }

        public async System.Threading.Tasks.Task<StockTakingDocumentDto> Handle(StockTakingQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create(false, true))
            {
                var args = await _stockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);
                // The FetchAll filter is built here on every call, so callers of this query cannot
                // pass a narrower filter to the mapper.
                return (args == null) ? null : StockTakingDocumentMapper.MapToDto(args, new StockTakingDocumentFilterDto() { FetchAll = true });
            }
        }
    }
}
