/*
 * Carries a Magento V1 config and a ProcessReporter for an order download. The constructor sets
 * only the config, so the reporter has to be assigned before the command is sent.
 */
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV1DownloadOrdersCommand : UserRequest<Unit>
    {
        public MagentoV1DownloadOrdersCommand(MagentoV1ConfigDto config)
        {
            Config = config;
        }

        public MagentoV1ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }
}
