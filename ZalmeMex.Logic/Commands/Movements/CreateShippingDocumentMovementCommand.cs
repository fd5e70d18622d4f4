/*
 * Requests a movement operation for one shipping document, identified by its id, and returns a
 * collection of long values.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using MediatR;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class CreateShippingDocumentMovementCommand : UserRequest<ICollection<long>>
    {
        public CreateShippingDocumentMovementCommand(long shippingDocumentId)
        {
            ShippingDocumentId = shippingDocumentId;
        }

        /// <summary>
        /// Unlike the other commands here, the id has a public setter and can change after
        /// construction.
        /// </summary>
        public long ShippingDocumentId { get; set; }
    }
}
