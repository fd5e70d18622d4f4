/*
 * Refit client for logistic units. It offers filtered lists of current and archived units, single
 * lookups by id or reference, create, update and delete. It also has several maintenance calls
 * that take no arguments and only trigger work on the server.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ILogisticUnitClient
    {
        [Get("/logistic-units")]
        Task<ListDto<LogisticUnitDto>> List([Query] LogisticUnitFilterDto filter);

        /// <summary>
        /// Takes the same filter as List but returns history records from the archive route.
        /// </summary>
        [Get("/logistic-units/archive")]
        Task<ListDto<LogisticUnitHistoryDto>> ArchiveList([Query] LogisticUnitFilterDto filter);

        [Post("/logistic-units")]
        Task<long> Create([Body] LogisticUnitDto dto);

        [Put("/logistic-units/{id}")]
        Task Update(long id, [Body] LogisticUnitDto dto);

        [Get("/logistic-units/{id}")]
        Task<LogisticUnitDto> One(long id);

        /// <summary>
        /// Overload of One chosen at compile time by argument type. A string goes to the
        /// by-reference route and a long to the id route.
        /// </summary>
        [Get("/logistic-units/by-reference/{reference}")]
        Task<LogisticUnitDto> One(string reference);

        [Delete("/logistic-units/{id}")]
        Task Delete(long id);

        [Get("/logistic-units/{id}/suggested-feature")]
        Task<LogisticUnitFeatureDto> SuggestedFeature(long id);

        /// <summary>
        /// This GET has no attributes on its parameter, so the adviser parameters are sent as query
        /// parameters.
        /// </summary>
        [Get("/logistic-units/shipping-advised")]
        Task<ICollection<LogisticUnitDto>> ShippingAdvised(LogisticUnitAdviserParamsDto parameters);

        /// <summary>
        /// mixUnitId is not in the route, so Refit sends it as a query parameter next to the id in
        /// the path.
        /// </summary>
        [Patch("/logistic-units/{id}/update-mix-unit")]
        Task UpdateMixUnit(long id, long? mixUnitId);

        [Get("/logistic-units/{id}/serial-numbers")]
        Task<IList<LogisticUnitSerialNumberDto>> SerialNumbers(long id);

        /// <summary>
        /// Same filter and result as List, but the filter travels as the JSON body of a POST.
        /// </summary>
        [Post("/logistic-units/list")]
        Task<ListDto<LogisticUnitDto>> ListPost([Body] LogisticUnitFilterDto filter);

        /// <summary>
        /// Returns the EDI CSV lines of the logistic units, one string a line.
        /// </summary>
        [Get("/logistic-units/export")]
        Task<IList<string>> Export();

        /// <summary>
        /// The calls from here to the end of the interface take no input and return no data. Any
        /// effect happens on the server.
        /// </summary>
        [Post("/logistic-units/history")]
        Task CreateHistory();

        [Put("/logistic-units/reset-history")]
        Task ResetHistory();

        [Put("/logistic-units/count-weight")]
        Task CountWeight();

        [Delete("/logistic-units/remove-zero-quantity")]
        Task RemoveZeroQuantity();

        [Put("/logistic-units/prices-with-material-values")]
        Task UpdatePricesWithMaterialValues();
    }
}
