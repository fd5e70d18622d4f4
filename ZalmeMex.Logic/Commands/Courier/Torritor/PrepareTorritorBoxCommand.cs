/*
 * Declares a MediatR request that carries a single CourierDocument and yields Unit, sent through
 * the mediator like the other courier commands.
 */
using System.Security.Cryptography.X509Certificates;
using MediatR;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Torritor
{
    public class PrepareTorritorBoxCommand : UserRequest<Unit>
    {
        /// <summary>
        /// The constructor only stores the document, and the public setter allows it to be replaced
        /// before sending.
        /// </summary>
        public PrepareTorritorBoxCommand(CourierDocument courierDocument) { CourierDocument = courierDocument; }
        public CourierDocument CourierDocument { get; set; }
    }
}
