/*
 * Carries the configuration itself instead of loading the stored one, so the handler connects with
 * whatever endpoint and credentials the caller passes.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PolishPostDispatchOfficeQuery : UserRequest<IList<string>>
    {
        public PolishPostDispatchOfficeQuery(PolishPostConfigDto config)
        {
            Config = config;
        }

        public PolishPostConfigDto Config { get; set; }
    }
}
