/*
 * Request for a current Allegro access token for one account config; refresh errors go to the
 * optional process reporter, null by default, and the string result is the token itself.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common;
using RestSharp;
using ZalmeMex.Common.License;
using ZalmeMex.Resources;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Logging;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroGetTokenCommand : UserRequest<string>
    {
        public AllegroGetTokenCommand(AllegroConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }

        public AllegroConfigDto Config { get; }

        public IProcessReporter ProcessReporter { get; }
    }
}
