/*
 * Exposes the tax-rate catalog under /tax-rates, handing each call to HandleMediatorRequest as a
 * query or command. The list is returned whole as a collection instead of a filtered ListDto, and
 * a separate endpoint returns the default rate.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.TaxRates;
using ZalmeMex.Logic.Queries.TaxRates;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("tax-rates")]
    public class TaxRateController : ControllerBase
    {
        public TaxRateController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("default")]
        public Task<ActionResult<TaxRateDto>> GetDefault()
        {
            return HandleMediatorRequest(new DefaultTaxRateQuery());
        }

        [HttpGet]
        public Task<ActionResult<ICollection<TaxRateDto>>> FindAll()
        {
            return HandleMediatorRequest(new TaxRatesQuery());
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] TaxRateDto taxRateDto)
        {
            return HandleMediatorRequest(new CreateTaxRateCommand(taxRateDto));
        }

        /// <summary>
        /// The :long constraint means a non-numeric segment such as /tax-rates/abc does not match
        /// this route, so such a request never reaches the action.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] TaxRateDto taxRateDto)
        {
            return HandleMediatorRequest(new UpdateTaxRateCommand(id, taxRateDto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteTaxRateCommand(id));
        }
    }
}
