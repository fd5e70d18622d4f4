/*
 * Defines the request for the mobile list of shipping documents. The request carries a mobile
 * filter DTO and is answered with list items for mobile display.
 */
using MediatR;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentsMobileQuery : UserRequest<List<ListItemMobileDto>>
    {
        /// <summary>
        /// The filter is stored exactly as given, null included, and can be replaced later through
        /// the public setter.
        /// </summary>
        public ShippingDocumentsMobileQuery(ShipmentDocumentMobileFilterDto filter)
        {
            Filter = filter;
        }

        public ShipmentDocumentMobileFilterDto Filter { get; set; }
    }
}
