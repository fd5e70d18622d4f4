/*
 * Request carrying a CourierDocumentInfoDto whose Id names the record to overwrite; its handler
 * returns Unit.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class UpdateCourierDocumentInfoCommand : UserRequest<Unit>
    {
        public UpdateCourierDocumentInfoCommand(CourierDocumentInfoDto courierDocumentInfo)
        {
            CourierDocumentInfo = courierDocumentInfo;
        }
        public CourierDocumentInfoDto CourierDocumentInfo { get; set; }
    }
}
