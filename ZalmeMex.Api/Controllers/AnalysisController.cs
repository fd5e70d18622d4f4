/*
 * Exposes HTTP endpoints under "analysis" that create, read, update and delete stored analysis
 * documents by turning each request into a MediatR command or query. Most analysis kinds follow
 * one shape: a POST with a friendly name and a parameter body sends a kind-specific create command
 * and returns a long, and a GET on "{id}/kind" loads the document's data through the shared
 * AnalysisDocumentDataQuery and turns that JSON string into the kind's DTO list with Json.NET.
 * Some kinds also expose their stored parameters through AnalysisDocumentParametersQuery, and a
 * few accept PUTs. Typed results go through HandleMediatorRequest, while deserialized ones go
 * through HandleCustomRequest with a delegate; both come from the base class.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Analysis;
using ZalmeMex.Logic.Commands.Analysis.Abc;
using ZalmeMex.Logic.Commands.Analysis.LogisticUnits;
using ZalmeMex.Logic.Commands.Analysis.Material;
using ZalmeMex.Logic.Commands.Analysis.OccupancyProductionStations;
using ZalmeMex.Logic.Commands.Analysis.OutcomeOrder;
using ZalmeMex.Logic.Commands.Analysis.PlaceOccupancies;
using ZalmeMex.Logic.Commands.Analysis.Shipping;
using ZalmeMex.Logic.Commands.Analysis.Stock;
using ZalmeMex.Logic.Commands.Analysis.Warehouse;
using ZalmeMex.Logic.Commands.Analysis.Xyz;
using ZalmeMex.Logic.Queries.Analysis;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy;
using ZalmeMex.ServiceInterfaces.AnalysisService.Pallet;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.AnalysisService.Stock;
using ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse;
using ZalmeMex.ServiceInterfaces.AnalysisService.Xyz;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers
{
    /// <summary>
    /// Every route starts with "analysis", and the id-based ones use the long constraint, so a
    /// literal segment such as "material-shipping" can never be taken for an id. For example, GET
    /// analysis/7/shipping matches GetShippingAnalysis, while GET analysis/x/shipping matches no
    /// action here.
    /// </summary>
    [Route("analysis")]
    public class AnalysisController : ControllerBase
    {
        /// <summary>
        /// The mediator is handed to the base class, which exposes it as Mediator. Every action
        /// depends on it, and the class declares no fields of its own.
        /// </summary>
        public AnalysisController(IMediator mediator) : base(mediator)
        {
        }

        [HttpPost("place-occupancies")]
        public Task<ActionResult<long>> CreatePlaceOccupancyAnalysis(string friendlyName, [FromBody]PlaceOccupancyAnalysisParametersDto parameters)
        {
            // The friendly name labels the new document, and only the parameters travel in the
            // body. The result is a long, the same type as the id that the GET routes take.
            return HandleMediatorRequest(new CreatePlaceOccupancyAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/place-occupancies")]
        public Task<ActionResult<IList<LogisticUnitsInTimeDto>>> GetPlaceOccupancyAnalysis(long id)
        {
            // AnalysisDocumentDataQuery is the same for every kind, so the target type comes only
            // from the route that was called. Json.NET, with its default settings, fills the
            // members that match and leaves unmatched DTO members at their defaults instead of
            // failing. The await sits inside the lambda so that both the query and the parse
            // happen within the delegate given to HandleCustomRequest.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<LogisticUnitsInTimeDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("logistic-units")]
        public Task<ActionResult<long>> CreateLogisticUnitsAnalysis(string friendlyName, [FromBody]LogisticUnitsAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateLogisticUnitsAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/logistic-units")]
        public Task<ActionResult<IList<LogisticUnitAnalysisDto>>> GetLogisticUnitAnalysis(long id)
        {
            // This is the same stored-data lookup as the place-occupancy GET, read as
            // LogisticUnitAnalysisDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<LogisticUnitAnalysisDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }
        [HttpPut("{id:long}/logistic-units")]
        public Task<ActionResult<Unit>> UpdateLogisticUnitsAnalysis(long id, [FromBody]IList<LogisticUnitAnalysisDto> analysis)
        {
            // The PUT takes the full list in the GET's element type, so a client can read, edit
            // and send back the same shape. The id comes from the route, not the body.
            return HandleMediatorRequest(new UpdateLogisticUnitsAnalysisCommand(id, analysis));
        }
        [HttpPost("logistic-unit-modifications")]
        public Task<ActionResult<long>> CreateLogisticUnitsModificationsAnalysis(string friendlyName, [FromBody]LogisticUnitsModificationAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateLogisticUnitModificationsAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/logistic-unit-modifications")]
        public Task<ActionResult<IList<LogisticUnitModificationAnalysisDto>>> GetLogisticUnitModificationsAnalysis(long id)
        {
            // This is the same lookup again, typed for modification entries. This kind has no PUT.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<LogisticUnitModificationAnalysisDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpGet("material-shipping")]
        public Task<ActionResult<MaterialShippingAnalysisDto>> GetMaterialShippingAnalysis(
            MaterialShippingAnalysisParametersDto parameters)
        {
            // Unlike the other kinds, material shipping has no stored document here: there is no
            // id and no create step, and the query returns the DTO directly through
            // HandleMediatorRequest.
            return HandleMediatorRequest(new MaterialShippingAnalysisQuery(parameters));
        }

        [HttpPost("shipping")]
        public Task<ActionResult<long>> CreateMaterialShippingAnalysis(string friendlyName, [FromBody]ShippingAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateShippingAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/shipping/parameters")]
        public Task<ActionResult<ShippingAnalysisParametersDto>> GetMaterialShippingAnalysisPositions(long id)
        {
            // AnalysisDocumentParametersQuery returns the document's parameters as JSON text
            // rather than its data. They are parsed into the same DTO type that the shipping POST
            // accepts.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<ShippingAnalysisParametersDto>(await Mediator.Send(new AnalysisDocumentParametersQuery(id))));
        }
        [HttpPut("{id:long}/shipping/parameters")]
        public Task<ActionResult<Unit>> UpdateShippingAnalysisParameters(long id,
            [FromBody]ShippingAnalysisParametersDto parameters)
        {
            // This PUT sends its own command, carrying the route id and a new parameter set.
            // Shipping has no PUT that replaces the data list directly.
            return HandleMediatorRequest(new UpdateShippingParametersAndAnalysisCommand(id, parameters));
        }
        [HttpGet("{id:long}/shipping")]
        public Task<ActionResult<IList<ShippingAnalysisPositionDto>>> GetShippingAnalysis(long id)
        {
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<ShippingAnalysisPositionDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("occupancy-production-stations")]
        public Task<ActionResult<long>> CreateOccupancyProductionStationsAnalysis(string friendlyName, [FromBody]OccupancyProductionStationsParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateOccupancyProductionStationsAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/occupancy-production-stations/parameters")]
        public Task<ActionResult<OccupancyProductionStationsParametersDto>> GetOccupancyProductionStationsAnalysisParameters(long id)
        {
            // Here the parameters come from a kind-specific query that returns the DTO itself, so
            // no JSON parsing happens in the controller. The shipping, outcome-order and
            // stock-times parameter routes do parse JSON.
            return HandleMediatorRequest(new OccupancyProductionStationsAnalysisParametersQuery(id));
        }
        [HttpGet("{id:long}/occupancy-production-stations")]
        public Task<ActionResult<IList<OccupancyProductionStationsDto>>> GetOccupancyProductionStationsAnalysis(
            long id)
        {
            // This reads the stored data as OccupancyProductionStationsDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<OccupancyProductionStationsDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("warehouse-movements")]
        public Task<ActionResult<long>> CreateWarehouseMovementAnalysis(string friendlyName, [FromBody]WarehouseMovementAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateWarehouseMovementAnalysisCommand(friendlyName, parameters));
        }
        
        [HttpGet("{id:long}/warehouse-movements")]
        public Task<ActionResult<IList<WarehouseMovementDto>>> GetWarehouseMovementAnalysis(long id)
        {
            // Warehouse movements have only the create and read routes.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<WarehouseMovementDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("outcome-order")]
        public Task<ActionResult<long>> CreateOutcomeOrderAnalysis(string friendlyName, [FromBody]OutcomeOrderAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateOutcomeOrderAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/outcome-order")]
        public Task<ActionResult<IList<OutcomeOrderAnalysisPositionDto>>> GetOrderOutcomeAnalysis(long id)
        {
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<OutcomeOrderAnalysisPositionDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }
        [HttpPut("{id:long}/outcome-order")]
        public Task<ActionResult<Unit>> UpdateOrderOutcomeAnalysis(long id,
            [FromBody]IList<OutcomeOrderAnalysisPositionDto> analysis)
        {
            // Outcome order has two PUTs: this one replaces the data list, and the one on
            // "/parameters" sends a different command with new parameters. The route alone decides
            // which command runs.
            return HandleMediatorRequest(new UpdateOutcomeOrderAnalysisCommand(id, analysis));
        }
        [HttpGet("{id:long}/outcome-order/parameters")]
        public Task<ActionResult<OutcomeOrderAnalysisParametersDto>> GetOrderOutcomeAnalysisParameters(
            long id)
        {
            // This parses the stored parameters into the type that the outcome-order POST and the
            // parameters PUT accept.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<OutcomeOrderAnalysisParametersDto>(await Mediator.Send(new AnalysisDocumentParametersQuery(id))));
        }
        [HttpPut("{id:long}/outcome-order/parameters")]
        public Task<ActionResult<Unit>> UpdateOrderOutcomeAnalysisParameters(long id,
            [FromBody]OutcomeOrderAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new UpdateOutcomeOrderParametersAndAnalysisCommand(id, parameters));
        }

        [HttpPost("material-quantity-in-warehouses")]
        public Task<ActionResult<long>> CreateMaterialQuantityInWarehousesAnalysis(string friendlyName)
        {
            // The create takes no body; the friendly name is the only input this kind accepts.
            return HandleMediatorRequest(new CreateMaterialQuantityInWarehousesAnalysisCommand(friendlyName));
        }
        [HttpGet("{id:long}/material-quantity-in-warehouses")]
        public Task<ActionResult<IList<MaterialQuantityInWarehouseDto>>> GetMaterialQuantityInWarehousesAnalysis(long id)
        {
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<MaterialQuantityInWarehouseDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("warehouse-stock-times")]
        public Task<ActionResult<long>> CreateWarehouseStockTimesAnalysis(string friendlyName,
            [FromBody]WarehouseStockTimesAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateWarehouseStockTimesAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/warehouse-stock-times")]
        public Task<ActionResult<IList<WarehouseStockTimesAnalysisDto>>> GetWarehouseStockTimesAnalysis(long id)
        {
            // This reads the stored data as WarehouseStockTimesAnalysisDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<WarehouseStockTimesAnalysisDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }
        [HttpGet("{id:long}/warehouse-stock-times/parameters")]
        public Task<ActionResult<WarehouseStockTimesAnalysisParametersDto>> GetWarehouseStockTimesParameters(
            long id)
        {
            // This parses the stored parameters back into the type the stock-times POST accepts.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<WarehouseStockTimesAnalysisParametersDto>(await Mediator.Send(new AnalysisDocumentParametersQuery(id))));
        }



        [HttpGet("{id:long}/unit-creation-history")]
        public Task<ActionResult<IList<UnitCreationHistoryAnalysisDto>>> GetUnitCreationHistoryAnalysis(
            long id)
        {
            // The GET appears before its POST, but declaration order has no effect on which action
            // a request matches.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<UnitCreationHistoryAnalysisDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }

        [HttpPost("unit-creation-history")]
        public Task<ActionResult<long>> CreateUnitCreationHistoryAnalysis(string friendlyName,
            [FromBody]UnitCreationHistoryAnalysisParametersDto parameters)
        {
            // The command type lacks the Create prefix the others use, but this is still a POST
            // that returns a long, like the other create routes.
            return HandleMediatorRequest(new UnitCreationHistoryAnalysisCommand(friendlyName, parameters));
        }


        [HttpPost("pallet-operations")]
        public Task<ActionResult<long>> CreatePalletOperationsAnalysis(string friendlyName,
            [FromBody]PalletOperationParametersDto parameters)
        {
            return HandleMediatorRequest(new CreatePalletOperationsAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/pallet-operations")]
        public Task<ActionResult<IList<PalletOperationDto>>> GetPalletOperationsAnalysis(long id)
        {
            // This reads the stored data as PalletOperationDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<PalletOperationDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }


        #region Abc
        [HttpPost("abc")]
        public Task<ActionResult<long>> CreateAbcAnalysis(string friendlyName,
            [FromBody]AbcAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateAbcAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/abc")]
        public Task<ActionResult<IList<AbcAnalysisPositionDto>>> GetAbcAnalysis(long id)
        {
            // This reads the stored data as AbcAnalysisPositionDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<AbcAnalysisPositionDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }
        #endregion

        #region Xyz
        [HttpPost("xyz")]
        public Task<ActionResult<long>> CreateXyzAnalysis(string friendlyName,
            [FromBody]XyzAnalysisParametersDto parameters)
        {
            return HandleMediatorRequest(new CreateXyzAnalysisCommand(friendlyName, parameters));
        }
        [HttpGet("{id:long}/xyz")]
        public Task<ActionResult<IList<XyzAnalysisPositionDto>>> GetXyzAnalysis(long id)
        {
            // This reads the stored data as XyzAnalysisPositionDto items.
            return HandleCustomRequest(async () => JsonConvert.DeserializeObject<IList<XyzAnalysisPositionDto>>(await Mediator.Send(new AnalysisDocumentDataQuery(id))));
        }
        #endregion

        #region Common
        [HttpGet("{id:long}")]
        public Task<ActionResult<AnalysisDocumentDto>> Get(long id)
        {
            // This returns the document record itself through a typed query, not its JSON data. It
            // serves every kind because it is keyed by id alone.
            return HandleMediatorRequest(new AnalysisDocumentQuery(id));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            // One delete command serves every kind. Unit is MediatR's empty result for commands
            // that have nothing to return.
            return HandleMediatorRequest(new DeleteAnalysisDocumentCommand(id));
        }

        [HttpGet]
        public Task<ActionResult<ListDto<AnalysisDocumentDto>>> List(
            [FromQuery]AnalysisDocumentFilterDto filter)
        {
            // The filter is bound from the query string, and the matching documents come back
            // wrapped in ListDto.
            return HandleMediatorRequest(new AnalysisDocumentsQuery(filter));
        }
        #endregion
    }
}
