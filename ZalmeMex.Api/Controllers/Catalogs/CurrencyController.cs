/*
 * Read-only currency endpoints under currencies: one returns the default currency and the other
 * the full collection, each via a MediatR query sent through the base controller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Queries.Currencies;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("currencies")]
    public class CurrencyController : ControllerBase
    {
        #region Constructors

        public CurrencyController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods

        /// <summary>
        /// The literal default segment gives this action its own path, currencies/default, separate
        /// from the list route that has no segment.
        /// </summary>
        [HttpGet("default")]
        public Task<ActionResult<CurrencyDto>> GetDefault()
        {
            return HandleMediatorRequest(new DefaultCurrencyQuery());
        }

        [HttpGet]
        public Task<ActionResult<ICollection<CurrencyDto>>> FindAll()
        {
            return HandleMediatorRequest(new CurrenciesQuery());
        }

        #endregion
    }
}
