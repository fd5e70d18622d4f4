/*
 * Provides create, update and delete of exchange rates, an import trigger, and lookups of all
 * rates or of one rate by symbol and date, each sent through the mediator. Create and Update share
 * SaveExchangeRateCommand: Create passes 0 as the id and Update passes the route id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.ExchangeRate;
using ZalmeMex.Logic.Queries.ExchangeRates;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("exchange-rates")]
    public class ExchangeRateController : ControllerBase
    {
        public ExchangeRateController(IMediator mediator) : base(mediator)
        {
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ExchangeRateDto exchangeRate)
        {
            // Passes 0 as the id; Update below sends the route id to this same command.
            return HandleMediatorRequest(new SaveExchangeRateCommand(exchangeRate, 0));
        }
        
        [HttpPut("{id:long}")]
        public Task<ActionResult> Update([FromBody] ExchangeRateDto exchangeRate, long id)
        {
            // This goes through HandleMediatorRequestIgnoreResult, so the action is typed as plain
            // ActionResult with no body type, unlike Create, which returns a long.
            return HandleMediatorRequestIgnoreResult(new SaveExchangeRateCommand(exchangeRate, id));
        }
        
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>>Delete(long id)
        {
             return HandleMediatorRequest(new DeleteExchangeRateCommand(id));
        }

        [HttpPost("import")]
        public Task<ActionResult<Unit>> Import()
        {
            // A POST with no input: the import command is built without arguments.
            return HandleMediatorRequest(new ImportExchangeRatesCommand());
        }
        [HttpGet]
        public Task<ActionResult<List<ExchangeRateDto>>> ExchangeRates()
        {
            return HandleMediatorRequest(new ExchangeRatesQuery());
        }

        [HttpGet("{symbol}")]
        public Task<ActionResult<ExchangeRateDto>> ExchangeRate([FromRoute] string symbol, [FromQuery] System.DateTime dataTime) 
        {
            // The symbol comes from the path and dataTime from the query string, as in GET
            // exchange-rates/EUR?dataTime=..., and both go into ExchangeRateQuery.
            return HandleMediatorRequest(new ExchangeRateQuery(symbol, dataTime));
        }
    }
}
