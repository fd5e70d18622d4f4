/*
 * Mediator request that carries an Allegro config, plus an optional progress reporter, to the
 * handler that marks orders cancelled on Allegro as cancelled locally.
 */
using MediatR;
using RestSharp;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    /// <summary>
    ///     Update order as cancel from Allegro
    /// </summary>
    public class AllegroUpdateOrderStatusCancelCommand : UserRequest<Unit>
    {
        /// <summary>
        /// processReporter defaults to null. The handler checks for null before each report.
        /// </summary>
        public AllegroUpdateOrderStatusCancelCommand(AllegroConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }

        public AllegroConfigDto Config { get; }
        public IProcessReporter ProcessReporter { get; }
    }
}
