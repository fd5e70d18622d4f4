/*
 * Request to send a status for one Allegro order. It carries the order id, the status as a string
 * and the account config for the call. It resolves to Unit, so it returns no data to the caller.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common;
using RestSharp;
using System.Net.Http;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroSendStatusCommand : UserRequest<Unit>
    {
        public AllegroSendStatusCommand(string orderId, string status, AllegroConfigDto config)
        {
            OrderId = orderId;
            Status = status;
            Config = config;
        }

        public string OrderId { get; }
        public string Status { get; }
        public AllegroConfigDto Config { get; }
    }
}
