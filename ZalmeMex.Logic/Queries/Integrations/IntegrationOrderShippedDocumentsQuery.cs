/*
 * Carries an order id through the mediator to the handler that returns the collection of document
 * DTOs for that order.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Logic.Queries.Integrations
{
    /// <summary>   
    /// Query for getting documents in some orders
    /// </summary>
    public class IntegrationOrderShippedDocumentsQuery : UserRequest<ICollection<DocumentDto>>
    {
        /// <summary>
        /// Set by the constructor; the handler reads it to pick the order.
        /// </summary>
        public long OrderId { get; set; }
        public IntegrationOrderShippedDocumentsQuery(long orderId)
        {
            OrderId = orderId;
        }
    }
}
