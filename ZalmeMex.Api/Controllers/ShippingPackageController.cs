/*
 * Serves shipping packages under the shipping-packages route. Each request becomes one query or
 * command that the base controller's HandleMediatorRequest sends through the mediator, whether it
 * reads, deletes, reopens, repacks or lists packages.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.ShippingPackages;
using ZalmeMex.Logic.Queries.ShippingPackages;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace ZalmeMex.Api.Controllers
{
    [Route("shipping-packages")]
    public class ShippingPackageController : ControllerBase
    {
        public ShippingPackageController(IMediator mediator)
            : base(mediator)
        {
        }

        /// <summary>
        /// The long constraint rejects non-numeric ids during routing, so such requests never reach
        /// the query.
        /// </summary>
        [HttpGet("{id:long}")]
        public Task<ActionResult<ShippingPackageDto>> Get(long id) =>
            HandleMediatorRequest<ShippingPackageDto>(new ShippingPackageQuery(id));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) =>
            HandleMediatorRequest<Unit>(new DeleteShippingPackageCommand(id));

        [HttpPut("{id:long}/open")]
        public Task<ActionResult<Unit>> Open(long id) =>
            HandleMediatorRequest<Unit>(new OpenShippingPackageCommand(id));

        /// <summary>
        /// The route carries no id, so everything the repack command needs comes from the body DTO.
        /// </summary>
        [HttpPut("repack")]
        public Task<ActionResult<Unit>> Repack([FromBody] RepackShippingPackageDto package) =>
            HandleMediatorRequest<Unit>(new RepackShippingPackageCommand(package));

        /// <summary>
        /// The filter has no binding attribute, so its properties are filled from request values
        /// such as the query string, and the packages come back wrapped in ListDto.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ListDto<ShippingPackageDto>>> List(ShippingPackageFilterDto filter) =>
            HandleMediatorRequest<ListDto<ShippingPackageDto>>(new ShippingPackagesQuery(filter));
    }
}
