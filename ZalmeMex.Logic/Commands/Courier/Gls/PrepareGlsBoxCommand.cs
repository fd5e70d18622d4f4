/*
 * Request to register one CourierDocument's shipment with the courier service. Its handler stores
 * the returned consignment id on the document and returns Unit.
 */
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    using MediatR;

    public class PrepareGlsBoxCommand : UserRequest<Unit>
    {
        public PrepareGlsBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }
        public CourierDocument CourierDocument { get; set; }
    }
}
