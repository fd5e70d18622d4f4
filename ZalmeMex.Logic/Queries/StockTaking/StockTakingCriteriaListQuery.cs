/*
 * Returns the opening criteria of a stock-taking document as a DTO. The handler loads the document
 * by id through the repository call FindByIdOrFailAsync, then maps only its OpeningCriteria, both
 * inside one unit of work.
 */
using MediatR;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class StockTakingCriteriaListQuery : UserRequest<StockTakingOpeningCriteriaDto>
    {
        public StockTakingCriteriaListQuery(long id)
        {
            Id = id;
        }
        /// <summary>
        /// Id of the stock-taking document whose opening criteria are returned.
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// Gestionnaire de la commande <see cref="StockTakingCriteriaListQuery"/>.
    /// </summary>
    internal class StockTakingCriteriaListQueryHandler : IRequestHandler<StockTakingCriteriaListQuery, StockTakingOpeningCriteriaDto>
    {

        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;

        public StockTakingCriteriaListQueryHandler(UnitOfWorkFactory factory, StockTakingDocumentRepository stockTakingDocumentRepository)
        {
            _factory = factory;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
        }

        public async System.Threading.Tasks.Task<StockTakingOpeningCriteriaDto> Handle(StockTakingCriteriaListQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create())
            {
                var document = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                // Only the criteria are mapped, and the rest of the document is not copied into
                // the result. Mapping runs before the using block ends, while the unit of work is
                // still open.
                return StockTakingOpeningCriteriaMapper.MapToDto(document.OpeningCriteria);
            }
        }
    }
}
