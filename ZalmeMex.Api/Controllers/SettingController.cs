/*
 * Handles two kinds of settings under "settings". Dynamic text values are read and written by the
 * name in the route, and database settings are read and saved as one collection.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Settings;
using ZalmeMex.Logic.Queries.Settings;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Controllers
{
    [Route("settings")]
    public class SettingController : ControllerBase
    {
        public SettingController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("dynamic/{name}")]
        public Task<ActionResult<string>> DynamicText(string name)
        {
            return HandleMediatorRequest(new DynamicSettingTextQuery(name));
        }

        /// <summary>
        /// The new value is the whole request body read as a string, while the name comes from the
        /// route.
        /// </summary>
        [HttpPut("dynamic/{name}")]
        public Task<ActionResult<Unit>> SetDynamicText(string name, [FromBody] string value)
        {
            return HandleMediatorRequest(new SaveDynamicSettingTextCommand(name, value));
        }

        [HttpGet("db")]
        public Task<ActionResult<ICollection<DbSettingDto>>> DbSettings()
        {
            return HandleMediatorRequest(new DbSettingsQuery());
        }

        /// <summary>
        /// The whole posted collection goes into a single SaveDbSettingsCommand rather than one
        /// command per setting.
        /// </summary>
        [HttpPost("db")]
        public Task<ActionResult<Unit>> SaveDbSettings([FromBody] ICollection<DbSettingDto> settings)
        {
            return HandleMediatorRequest(new SaveDbSettingsCommand(settings));
        }
    }
}
