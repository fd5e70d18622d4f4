/*
 * Parameterless request whose handler returns the stored postal service configuration, or a
 * default object when none is saved.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PolishPostConfigQuery : UserRequest<PolishPostConfigDto>
    {
        public PolishPostConfigQuery()
        {
        }
    }
}
