/*
 * Request carrying a CourierDocumentInfoDto to store as a new record; its handler answers with the
 * new record's Id as a long.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class CreateCourierDocumentInfoCommand : UserRequest<long>
    {
        public CreateCourierDocumentInfoCommand(CourierDocumentInfoDto courierDocumentInfo)
        {
            CourierDocumentInfo = courierDocumentInfo;
        }
        public CourierDocumentInfoDto CourierDocumentInfo { get; set; }
    }
}
