/*
 * Exposes country catalog operations over HTTP by turning each route into a MediatR query or
 * command and sending it through the inherited HandleMediatorRequest helper. Create and Update
 * share SaveCountryCommand and differ only in the id they pass.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Countries;
using ZalmeMex.Logic.Queries.Countries;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Countries are created and updated through the same save command.
    /// </summary>
    [Route("countries")]
    public class CountryController : ControllerBase
    {
        #region Constructors

        public CountryController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods

        [HttpGet]
        public Task<ActionResult<ICollection<CountryDto>>> FindAll()
        {
            return HandleMediatorRequest(new CountriesQuery());
        }

        /// <summary>
        /// The long route constraint means a non-numeric id matches no route here, so the request
        /// never reaches this action.
        /// </summary>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteCountryCommand(id));
        }

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] CountryDto dto)
        {
            // The save command yields a long, so any result that is not an OkObjectResult is
            // returned unchanged to keep error responses intact.
            var result = await HandleMediatorRequest(new SaveCountryCommand(id, dto));
            if (result.Result != null && !(result.Result is OkObjectResult))
            {
                return result.Result;
            }

            // A successful save or a null Result both become Unit, so updates return no id in the
            // body, unlike Create.
            return Unit.Value;
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] CountryDto dto)
        {
            // An id of 0 tells the save command to create a new country rather than update one.
            return HandleMediatorRequest(new SaveCountryCommand(0, dto));
        }

        [HttpGet("default")]
        public Task<ActionResult<CountryDto>> GetDefault()
        {
            return HandleMediatorRequest(new DefaultCountryQuery());
        }

        #endregion
    }
}
