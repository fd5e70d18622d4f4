/*
 * Serves recipient prices for materials under "material-recipient-prices": a find narrowed by a
 * query-string filter, plus create, update and delete. Each action builds one MediatR request and
 * returns the result of the base class's HandleMediatorRequest unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MaterialRecipientPrices;
using ZalmeMex.Logic.Queries.MaterialPrices;
using ZalmeMex.Logic.Queries.MaterialRecipientPrices;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Recipient prices reuse the price query namespace but have their own filter and commands.
    /// </summary>
    [Route("material-recipient-prices")]
    public class MaterialRecipientPriceController : ControllerBase
    {
        public MaterialRecipientPriceController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialRecipientPriceDto>>> Find(
            [FromQuery] MaterialRecipientPriceFilterDto filterDto)
            => HandleMediatorRequest(new MaterialRecipientPricesQuery(filterDto));

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialRecipientPriceDto dto) =>
            HandleMediatorRequest(new CreateMaterialRecipientPriceCommand(dto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialRecipientPriceDto dto) =>
            HandleMediatorRequest(new UpdateMaterialRecipientPriceCommand(id, dto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) =>
            HandleMediatorRequest(new DeleteMaterialRecipientPriceCommand(id));
    }
}
