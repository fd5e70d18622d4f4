/*
 * Defines the request to delete a production document by id, a user request answered with
 * MediatR's Unit; no handler for it is declared here.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Commands.Deliveries;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class ConfirmedDeleteProductionDocumentCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Id of the target document, assigned by the constructor.
        /// </summary>
        public long Id { get; set; }

        public ConfirmedDeleteProductionDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
