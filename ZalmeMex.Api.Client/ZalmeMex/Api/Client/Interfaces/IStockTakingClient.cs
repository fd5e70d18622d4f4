/*
 * Stock-taking document calls over Refit. Open creates a document from opening parameters and
 * returns its id. Positions are then added, updated, imported or deleted. Book and Close act on
 * the document by id, and Criteria reads back its opening criteria. CreateEmptyBasedOn returns the
 * id of a new document derived from an existing one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IStockTakingClient
    {
        [Get("/stock-takings")]
        Task<ListDto<StockTakingDocumentDto>> List(StockTakingDocumentFilterDto filter);

        [Get("/stock-takings/{id}")]
        Task<StockTakingDocumentDto> Get(long id);

        /// <summary>
        /// The route id is the document's id, and the whole positions list goes in one JSON body.
        /// </summary>
        [Put("/stock-takings/{id}/import-positions")]
        Task ImportPositions(long id, [Body] List<ImportStockTakingDocumentPositionDto> positions);

        [Post("/stock-takings/open")]
        Task<long> Open([Body] StockTakingParametersDto parameters);

        /// <summary>
        /// createInternalIncomeInternalOutcome is a query flag, false when the caller leaves it
        /// out.
        /// </summary>
        [Put("/stock-takings/{id}/book")]
        Task Book(long id, [Query] bool createInternalIncomeInternalOutcome = false);

        [Put("/stock-takings/{id}/close")]
        Task Close(long id);

        [Delete("/stock-takings/{id}")]
        Task Delete(long id);

        /// <summary>
        /// The route id here is a position's id, whereas AddPosition below takes the document's id.
        /// </summary>
        [Put("/stock-takings/positions/{id}")]
        Task UpdatePosition(long id, [Body] StockTakingDocumentPositionDto position);

        [Post("/stock-takings/{id}/positions")]
        Task AddPosition(long id, [Body]StockTakingDocumentPositionDto position);

        [Get("/stock-takings/{id}/positions")]
        Task<IList<StockTakingDocumentPositionDto>> Positions(long id);

        [Get("/stock-takings/{id}/criteria")]
        Task<StockTakingOpeningCriteriaDto> Criteria(long id);

        [Post("/stock-takings/{id}/create-empty")]
        Task<long> CreateEmptyBasedOn(long id);

        /// <summary>
        /// The route id is a position's id, not a document's.
        /// </summary>
        [Delete("/stock-takings/positions/{id}")]
        Task DeletePosition(long id);
    }
}
