/*
 * Carries a text filter, a supplier flag and a delivery document type, and is answered with a list
 * of delivery document DTOs. The mobile filter query sends it through the mediator with its own
 * three values.
 */
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Logic.Mediator;
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentsFilterQuery : UserRequest<List<DeliveryDocumentDto>>
    {
        public DeliveryDocumentsFilterQuery(string filter, bool filterSupplier,DeliveryDocumentType type)
        {
            Filter = filter;
            FilterSupplier = filterSupplier;
            Type = type;
        }

        /// <summary>
        /// Only Filter can be set after construction.
        /// </summary>
        public string Filter { get; set; }
        public bool FilterSupplier { get;}
        public DeliveryDocumentType Type { get; }
    }
}
