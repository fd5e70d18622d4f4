/*
 * Serves material prices under "material-prices" with a filtered find plus create, update and
 * delete, each passed as a single MediatR request to the base class's HandleMediatorRequest.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MaterialPrices;
using ZalmeMex.Logic.Queries.MaterialPrices;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Prices sit under their own route and filter, not beneath a material's id.
    /// </summary>
    [Route("material-prices")]
    public class MaterialPriceController : ControllerBase
    {
        public MaterialPriceController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialPriceDto>>> Find(
            [FromQuery] MaterialPriceFilterDto filterDto)
            => HandleMediatorRequest(new MaterialPricesQuery(filterDto));

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialPriceDto dto) =>
            HandleMediatorRequest(new CreateMaterialPriceCommand(dto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialPriceDto dto) =>
            HandleMediatorRequest(new UpdateMaterialPriceCommand(id, dto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) =>
            HandleMediatorRequest(new DeleteMaterialPriceCommand(id));
    }
}
