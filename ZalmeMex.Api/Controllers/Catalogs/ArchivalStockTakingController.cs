/*
 * Exposes read-only HTTP endpoints under archival-stock-takings. Each action wraps its input in a
 * MediatR query and hands it to the base class's HandleMediatorRequest, and the generic type of
 * that call becomes the action's response type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Queries.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("archival-stock-takings")]
    public class ArchivalStockTakingController : ControllerBase
    {
        #region Constructors

        public ArchivalStockTakingController(IMediator mediator) : base(mediator) {}

        #endregion
        #region Methods

        [HttpGet]
        public Task<ActionResult<IList<ArchivalStockTakingDocumentDto>>> List()
        {
            return HandleMediatorRequest(new ArchivalStockTakingDocumentsQuery());
        }

        /// <summary>
        /// The long constraint means a non-numeric id does not match this route at all.
        /// </summary>
        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<IList<ArchivalStockTakingDocumentPositionDto>>> Positions(long id)
        {
            return HandleMediatorRequest(
                new ArchivalStockTakingDocumentPositionsQuery(id));
        }

        #endregion
    }
}
