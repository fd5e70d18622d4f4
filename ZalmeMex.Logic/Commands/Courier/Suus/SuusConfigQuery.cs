/*
 * Parameterless request answered with the stored Suus configuration; it is sent at the start of
 * every Suus handler.
 */
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using JsonSettingTypeEnum = ZalmeMex.Common.Settings.JsonSettingType;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{
    public class SuusConfigQuery : UserRequest<SuusConfigDto>
    {
    }
}
