/*
 * Declares the Refit contract for analysis documents, which Refit turns into HTTP calls at run
 * time. Most analysis kinds follow two steps. First, a POST creates the analysis and returns its
 * long id. Then GETs under /analysis/{id}/... read its result rows and, for some kinds, its
 * parameters, and PUTs send edited ones back. Get, Delete and List work on the analysis document
 * by id or filter, with no kind in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.AnalysisService.LineReport;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.Pallet;
using ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.AnalysisService.Stock;
using ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse;
using ZalmeMex.ServiceInterfaces.AnalysisService.Xyz;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IAnalysisClient
    {
        /// <summary>
        /// friendlyName has no route placeholder and no Body attribute, so Refit sends it as a
        /// query-string value while the parameters travel as the request body. The same split holds
        /// for the other Create calls below.
        /// </summary>
        [Post("/analysis/place-occupancies")]
        Task<long> CreatePlaceOccupancyAnalysis(string friendlyName, [Body]PlaceOccupancyAnalysisParametersDto parameters);

        /// <summary>
        /// The long id fills the {id} segment, so id 42 requests /analysis/42/place-occupancies.
        /// </summary>
        [Get("/analysis/{id}/place-occupancies")]
        Task<IList<LogisticUnitsInTimeDto>> GetPlaceOccupancyAnalysis(long id);

        [Post("/analysis/logistic-units")]
        Task<long> CreateLogisticUnitAnalysis(string friendlyName, [Body]LogisticUnitsAnalysisParametersDto parameters);

        [Get("/analysis/{id}/logistic-units")]
        Task<IList<LogisticUnitAnalysisDto>> GetLogisticUnitAnalysis(long id);

        /// <summary>
        /// Sends the whole edited list as the body, so all the rows go to the server in one call.
        /// </summary>
        [Put("/analysis/{id}/logistic-units")]
        Task UpdateLogisticUnitAnalysis(long id, [Body]IList<LogisticUnitAnalysisDto> analysis);

        [Get("/analysis/{id}/logistic-unit-modifications")]
        Task<IList<LogisticUnitModificationAnalysisDto>> GetLogisticUnitModificationsAnalysis(long id);

        [Post("/analysis/logistic-unit-modifications")]
        Task<long> CreateLogisticUnitModificationsAnalysis(string friendlyName, [Body]LogisticUnitsModificationAnalysisParametersDto parameters);

        [Post("/analysis/shipping")]
        Task<long> CreateShippingAnalysis(string friendlyName, [Body]ShippingAnalysisParametersDto parameters);

        /// <summary>
        /// Parameters of a shipping analysis can be read and written after creation through this
        /// pair of routes, while the result rows come from /shipping.
        /// </summary>
        [Put("/analysis/{id}/shipping/parameters")]
        Task UpdateShippingAnalysisParameters(long id, [Body]ShippingAnalysisParametersDto parameters);

        [Get("/analysis/{id}/shipping/parameters")]
        Task<ShippingAnalysisParametersDto> GetShippingAnalysisParameters(long id);

        [Get("/analysis/{id}/shipping")]
        Task<IList<ShippingAnalysisPositionDto>> GetShippingAnalysis(long id);

        [Post("/analysis/warehouse-movements")]
        Task<long> CreateWarehouseMovementAnalysis(string friendlyName, [Body]WarehouseMovementAnalysisParametersDto parameters);

        [Get("/analysis/{id}/warehouse-movements")]
        Task<IList<WarehouseMovementDto>> GetWarehouseMovementAnalysis(long id);

        /// <summary>
        /// The only Create call with no body: the friendly name alone goes out as a query value.
        /// </summary>
        [Post("/analysis/material-quantity-in-warehouses")]
        Task<long> CreateMaterialQuantityInWarehousesAnalysis(string friendlyName);

        [Get("/analysis/{id}/material-quantity-in-warehouses")]
        Task<IList<MaterialQuantityInWarehouseDto>> GetMaterialQuantityInWarehousesAnalysis(long id);

        [Post("/analysis/warehouse-stock-times")]
        Task<long> CreateWarehouseStockTimesAnalysis(string friendlyName, [Body]WarehouseStockTimesAnalysisParametersDto parameters);

        [Get("/analysis/{id}/warehouse-stock-times")]
        Task<IList<WarehouseStockTimesAnalysisDto>> GetWarehouseStockTimesAnalysis(long id);

        [Get("/analysis/{id}/warehouse-stock-times/parameters")]
        Task<WarehouseStockTimesAnalysisParametersDto> GetWarehouseStockTimesAnalysisParameters(long id);

        [Post("/analysis/unit-creation-history")]
        Task<long> CreateUnitCreationHistoryAnalysis(string friendlyName, [Body]UnitCreationHistoryAnalysisParametersDto parameters);

        [Get("/analysis/{id}/unit-creation-history")]
        Task<IList<UnitCreationHistoryAnalysisDto>> GetUnitCreationHistoryAnalysis(long id);

        [Post("/analysis/pallet-operations")]
        Task<long> CreatePalletOperationsAnalysis(string friendlyName, [Body]PalletOperationParametersDto parameters);

        [Get("/analysis/{id}/pallet-operations")]
        Task<IList<PalletOperationDto>> GetPalletOperationsAnalysis(long id);

        [Post("/analysis/abc")]
        Task<long> CreateAbcAnalysis(string friendlyName, [Body]AbcAnalysisParametersDto parameters);

        /// <param name="id">The id of the previously created analysis document</param>
        [Get("/analysis/{id}/abc")]
        Task<IList<AbcAnalysisPositionDto>> GetAbcAnalysis(long id);

        [Post("/analysis/xyz")]
        Task<long> CreateXyzAnalysis(string friendlyName, [Body]XyzAnalysisParametersDto parameters);

        /// <param name="id">The id of the previously created analysis document</param>
        [Get("/analysis/{id}/xyz")]
        Task<IList<XyzAnalysisPositionDto>> GetXyzAnalysis(long id);

        [Post("/analysis/line-report")]
        Task<long> CreateLineReportAnalysis(string friendlyName, [Body]LineReportAnalysisParametersDto parameters);

        /// <param name="id">The id of the previously created analysis document</param>
        [Get("/analysis/{id}/line-report")]
        Task<IList<LineReportUser>> GetLineReportAnalysis(long id);

        /// <summary>
        /// No analysis id is involved here. This is a GET whose parameter object carries no
        /// attribute, so Refit turns its properties into query-string values, and the result comes
        /// back in the same call.
        /// </summary>
        [Get("/analysis/material-shipping")]
        Task<MaterialShippingAnalysisDto> GetMaterialShippingAnalysis(MaterialShippingAnalysisParametersDto parameters);

        /// <summary>
        /// Returns the analysis document record rather than the kind-specific result rows.
        /// </summary>
        [Get("/analysis/{id}")]
        Task<AnalysisDocumentDto> Get(long id);

        /// <summary>
        /// The route takes only the id, with no kind segment.
        /// </summary>
        [Delete("/analysis/{id}")]
        Task Delete(long id);

        /// <summary>
        /// The filter's properties are sent as query values, and the answer is a ListDto wrapper
        /// rather than a bare list.
        /// </summary>
        [Get("/analysis")]
        Task<ListDto<AnalysisDocumentDto>> List([Query]AnalysisDocumentFilterDto filter);

        /// <param name="id">The id of the previously created analysis document</param>
        [Get("/analysis/{id}/occupancy-production-stations")]
        Task<IList<OccupancyProductionStationsDto>> GetOccupancyProductionStationsAnalysis(long id);

        /// <summary>
        /// Outcome-order analyses expose both rows and parameters, each readable and writable
        /// through the routes that follow.
        /// </summary>
        [Get("/analysis/{id}/outcome-order")]
        Task<IList<OutcomeOrderAnalysisPositionDto>> GetOutcomeOrderAnalysis(long id);

        /// <summary>
        /// Saves the edited result rows of the analysis in one PUT.
        /// </summary>
        [Put("/analysis/{id}/outcome-order")]
        Task UpdateOutcomeOrderAnalysis(long id, [Body]IList<OutcomeOrderAnalysisPositionDto> analysis);

        [Get("/analysis/{id}/outcome-order/parameters")]
        Task<OutcomeOrderAnalysisParametersDto> GetOutcomeOrderAnalysisParameters(long id);

        /// <summary>
        /// Writes to the parameters sub-route, separate from the row update above, so changing
        /// parameters and saving rows are two calls.
        /// </summary>
        [Put("/analysis/{id}/outcome-order/parameters")]
        Task UpdateOutcomeOrderAnalysisParameters(long id, [Body]OutcomeOrderAnalysisParametersDto parameters);
    }
}
