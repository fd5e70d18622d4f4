/*
 * Parameterless request whose handler returns the stored courier document info records as DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class CourierDocumentInfoQuery : UserRequest<IList<CourierDocumentInfoDto>>
    {
    }
}
