/*
 * Routes HTTP calls on material-supplier-prices to MediatR. GET turns the query-string filter into
 * a list query, POST creates a price and yields its long id, and PUT and DELETE address one price
 * by a numeric route id. The controller holds no state beyond the mediator handed to its base
 * class, and every action just forwards through HandleMediatorRequest.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialSupplierPrices;
using ZalmeMex.Logic.Queries.MaterialSupplierPrices;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-supplier-prices")]
    public class MaterialSupplierPriceController : ControllerBase
    {
        public MaterialSupplierPriceController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialSupplierPriceDto>>> Find([FromQuery] MaterialSupplierPriceFilterDto filterDto)
        {
            return HandleMediatorRequest(new MaterialSupplierPricesQuery(filterDto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MaterialSupplierPriceDto dto)
        {
            return HandleMediatorRequest(new CreateMaterialSupplierPriceCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]MaterialSupplierPriceDto dto)
        {
            return HandleMediatorRequest(new UpdateMaterialSupplierPriceCommand(id, dto));
        }

        /// <summary>
        /// Only the route id is sent to the command; no body is read.
        /// </summary>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMaterialSupplierPriceCommand(id));
        }
    }
}
