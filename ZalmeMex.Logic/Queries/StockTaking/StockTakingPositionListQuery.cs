/*
 * Lists the positions the repository returns for a stock-taking document, each mapped to a DTO.
 * The handler loads the document by id and hands the entity to the position repository with four
 * flags, all set to true. It maps each returned position within one unit of work, so the list is
 * built before the scope closes.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class StockTakingPositionListQuery : UserRequest<IList<StockTakingDocumentPositionDto>>
    {
        public StockTakingPositionListQuery(long id)
        {
            Id = id;
        }
        /// <summary>
        /// Id of the stock-taking document whose positions are listed.
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// Gestionnaire de la commande <see cref="StockTakingPositionListQuery"/>.
    /// </summary>
    internal class StockTakingPositionsQuerysHandler : IRequestHandler<StockTakingPositionListQuery, IList<StockTakingDocumentPositionDto>>
    {

        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;

        public StockTakingPositionsQuerysHandler(UnitOfWorkFactory factory, StockTakingDocumentRepository stockTakingDocumentRepository, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository)
        {
            _factory = factory;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
        }

        public async System.Threading.Tasks.Task<IList<StockTakingDocumentPositionDto>> Handle(StockTakingPositionListQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create())
            {
                // The position lookup takes the document entity rather than the id, so the
                // document must be loaded first.
                var document = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                var positions = await _stockTakingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, true, true, true, true, cancellationToken);

                // ToList runs the mapping immediately, inside the using block, instead of leaving
                // it to a caller after the unit of work is disposed.
                return positions.Select(p => StockTakingDocumentPositionMapper.MapToDto(p)).ToList();
            }
        }
    }
}
