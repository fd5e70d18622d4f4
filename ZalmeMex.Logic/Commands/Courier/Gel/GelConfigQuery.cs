/*
 * Request message, carrying no data, whose handler answers with a GelConfigDto.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gel
{
    public class GelConfigQuery : UserRequest<GelConfigDto>
    {
    }
}
