/*
 * Handles site-wide settings under the sites route: site records and their bank accounts, the
 * licence, API information and database backup. Every action builds a command or query and passes
 * it through the base controller's mediator helper. Only Update adds a step of its own after the
 * call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common.License;
using ZalmeMex.Logic.Commands.Site;
using ZalmeMex.Logic.Queries.Site;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace ZalmeMex.Api.Controllers
{
    [Route("sites")]
    public class SiteController : ControllerBase
    {
        public SiteController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] SiteDto siteDto) =>
            HandleMediatorRequest<long>(new CreateSiteCommand(siteDto));

        /// <summary>
        /// The helper's ActionResult is awaited and then discarded, and the action always answers
        /// with Unit.Value, so Update's response does not come from the helper.
        /// </summary>
        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] SiteDto dto)
        {
            await HandleMediatorRequest(new UpdateSiteCommand(id, dto));
            return Unit.Value;
        }

        [HttpGet]
        public Task<ActionResult<ICollection<SiteDto>>> List() =>
            HandleMediatorRequest<ICollection<SiteDto>>(new SitesQuery());

        [HttpGet("{id:long}/bank-accounts")]
        public Task<ActionResult<ICollection<SiteBankAccountDto>>> BankAccounts(long id) =>
            HandleMediatorRequest<ICollection<SiteBankAccountDto>>(new SiteBankAccountsQuery(id));

        /// <summary>
        /// The whole account collection for the site is sent in one PUT, together with the site id
        /// from the route.
        /// </summary>
        [HttpPut("{id:long}/bank-accounts")]
        public Task<ActionResult<Unit>> SaveBankAccounts(long id, [FromBody] ICollection<SiteBankAccountDto> accounts) =>
            HandleMediatorRequest<Unit>(new SaveSiteBankAccountsCommand(id, accounts));

        /// <summary>
        /// The licence routes sit beside {id:long} without clashing, because "licence" is not a
        /// number and fails that constraint.
        /// </summary>
        [HttpGet("licence")]
        public Task<ActionResult<LicenceDto>> Licence() =>
            HandleMediatorRequest<LicenceDto>(new LicenceQuery());

        /// <summary>
        /// Service to update/extend a licence.
        /// </summary>
        [HttpPost("licence")]
        public Task<ActionResult<Unit>> SaveLicence([FromBody] byte[] licence) =>
            HandleMediatorRequest<Unit>(new SaveLicenceCommand(licence));

        /// <summary>
        /// Service to check the api version and the Api url status
        /// </summary>
        [HttpGet("api-info")]
        public Task<ActionResult<ApiInfoDto>> ApiInfo() =>
            HandleMediatorRequest<ApiInfoDto>(new ApiInfoQuery());

        /// <summary>
        /// This POST takes no body, and the command's string result becomes the response value.
        /// </summary>
        [HttpPost("backup-database")]
        public Task<ActionResult<string>> BackupDatabase() =>
            HandleMediatorRequest<string>(new BackupDatabaseCommand());
    }
}
