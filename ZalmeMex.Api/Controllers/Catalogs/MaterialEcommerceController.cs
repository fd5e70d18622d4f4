/*
 * Serves material e-commerce entries under "material-ecommerce" with list, delete and save
 * actions, each wrapped as one MediatR request for the base class's HandleMediatorRequest.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MaterialEcommerces;
using ZalmeMex.Logic.Queries.MaterialEcommerces;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-ecommerce")]
    public class MaterialEcommerceController : ControllerBase
    {
        public MaterialEcommerceController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<MaterialEcommerceDto>>> List(string number = default)
            => HandleMediatorRequest(new MaterialEcommerceListQuery(number));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteMaterialEcommerceCommand(id));

        /// <summary>
        /// Save has no route id and no PUT counterpart, so the command gets only the body DTO and
        /// returns a long.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Save([FromBody] MaterialEcommerceDto materialEcommerceDto)
            => HandleMediatorRequest(new SaveMaterialEcommerceCommand(materialEcommerceDto));
    }
}
