/*
 * Defines the mediator request for sending stock to a Shoper shop. It carries the shop
 * configuration and an optional progress reporter, which stays null when the caller omits it.
 */
using System.Collections.Concurrent;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using RestSharp;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperSendStockCommand : UserRequest<Unit>
    {
        public ShoperSendStockCommand(ShoperConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }

        public ShoperConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
    }
}
