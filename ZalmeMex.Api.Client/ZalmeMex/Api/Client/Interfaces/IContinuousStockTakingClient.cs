/*
 * Refit contract for continuous stock-taking. A document is opened from parameters, which returns
 * its id. Documents, positions and position items are then paged through with filter objects, and
 * a document is closed, archived for chosen position ids, or deleted.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IContinuousStockTakingClient
    {
        [Get("/continuous-stock-takings")]
        Task<ListDto<ContinuousStockTakingDocumentDto>> List([Query] ContinuousStockTakingDocumentFilterDto filter);

        [Get("/continuous-stock-takings/{id}")]
        Task<ContinuousStockTakingDocumentDto> Get(long id);

        /// <summary>
        /// The id fills the route while the filter's properties go out as query values, so both
        /// narrow the same call.
        /// </summary>
        [Get("/continuous-stock-takings/{id}/positions")]
        Task<ListDto<ContinuousStockTakingPositionDto>> Positions(long id, [Query] ContinuousStockTakingPositionFilterDto filter);

        [Get("/continuous-stock-takings/position/{id}")]
        Task<ContinuousStockTakingPositionDto> Position(long id);

        [Post("/continuous-stock-takings/open")]
        Task<long> Open([Body] ContinuousStockTakingParametersDto parameters);
        
        [Put("/continuous-stock-takings/{id}/close")]
        Task Close(long id);

        [Put("/continuous-stock-takings/{id}/archive")]
        Task Archive(long id, [Body] ICollection<long> positionsId);

        [Delete("/continuous-stock-takings/{id}")]
        Task Delete(long id);

        [Get("/continuous-stock-takings/position/{id}/items")]
        Task<IList<ContinuousStockTakingDto>> PositionItems(long id);

        /// <summary>
        /// Overload of the id-based PositionItems with no route id. The filter object has no
        /// attribute and becomes query values, and the result is a ListDto rather than a plain
        /// list.
        /// </summary>
        [Get("/continuous-stock-takings/position/items")]
        Task<ListDto<ContinuousStockTakingDto>> PositionItems(ContinuousStockTakingFilterDto filter);

        [Post("/continuous-stock-takings/position/item/{id}/reorder-checking")]
        Task PositionItemsReorderChecking(long id);
    }
}
