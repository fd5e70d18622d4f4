/*
 * Parameterless request whose handler reads the stored courier settings and returns them as a
 * GlsConfigDto.
 */
namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    using Mediator;
    using MediatR;
    using ZalmeMex.Logic.Repositories.Settings;
    using ZalmeMex.ServiceInterfaces.CourierService;
    using Newtonsoft.Json;
    using ZalmeMex.Common.Settings;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;

    public class GlsConfigQuery : UserRequest<GlsConfigDto>
    {
    }
}
