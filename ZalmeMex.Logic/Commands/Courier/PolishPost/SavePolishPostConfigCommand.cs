/*
 * Carries a postal service configuration to be stored in the PolishPost JSON setting; it returns
 * no data.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class SavePolishPostConfigCommand : UserRequest<Unit>
    {
        public SavePolishPostConfigCommand(PolishPostConfigDto config)
        {
            Config = config;
        }

        public PolishPostConfigDto Config { get; set; }
    }
}
