/*
 * Returns every stored Baselinker configuration: the handler reads all JSON settings of the
 * Baselinker config type and turns each stored JSON value back into a BaselinkerConfigDto.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker;

public class BaselinkerConfigListQuery : UserRequest<IList<BaselinkerConfigDto>>
{
}

public class BaselinkerConfigListQueryHandler : IRequestHandler<BaselinkerConfigListQuery,IList<BaselinkerConfigDto>>
{
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public BaselinkerConfigListQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
        _jsonSettingRepository = jsonSettingRepository;
        _factory = factory;
    }

    public async Task<IList<BaselinkerConfigDto>> Handle(BaselinkerConfigListQuery request, CancellationToken cancellationToken)
    {
        // The unit of work stays open across the repository read and is disposed on return without
        // Complete being called.
        using var worker = _factory.Create(true, false);

        var list = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.BaselinkerConfig);
        // One DTO is produced per stored row, in the order the repository returns them; with no
        // rows the result is an empty list.
        return list.Select(x => JsonConvert.DeserializeObject<BaselinkerConfigDto>(x.Value)).ToList();
    }
}
