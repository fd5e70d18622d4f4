/*
 * Request to create shipments automatically from due orders. It carries the worker configuration,
 * and the progress reporter is optional and set after construction.
 */
using System.ComponentModel.DataAnnotations;
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingAutomaticCreateFromOrderCommand : UserRequest<Unit>
    {
        public WorkerConfigShipOrderAutoCreateShipmentDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
        
        public ShippingAutomaticCreateFromOrderCommand(WorkerConfigShipOrderAutoCreateShipmentDto config)
        {
            Config = config;
        }
    }
}
