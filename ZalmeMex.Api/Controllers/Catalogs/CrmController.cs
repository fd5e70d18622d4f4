/*
 * Lists, creates and deletes CRM entries under crm-entries, using MediatR requests handled by the
 * base controller.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Crm;
using ZalmeMex.Logic.Queries.Countries;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("crm-entries")]
    public class CrmController : ControllerBase
    {
        #region Constructors

        public CrmController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods

        /// <summary>
        /// The filter has no binding-source attribute, and the result comes wrapped in ListDto.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ListDto<CrmEntryDto>>> FindAll(CrmEntryFilterDto filter)
        {
            return HandleMediatorRequest(new CrmEntriesQuery(filter));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteCrmEntryCommand(id));
        }
        
        /// <summary>
        /// POST sends a save command rather than a create command and answers with the long that
        /// command returns.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] CrmEntryDto dto)
        {
            return HandleMediatorRequest(new SaveCrmEntryCommand(dto));
        }

        #endregion
    }
}
