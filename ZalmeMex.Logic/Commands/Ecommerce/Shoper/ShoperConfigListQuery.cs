/*
 * Reads every stored Shoper configuration back as ShoperConfigDto objects by deserializing the
 * JSON that SaveShoperConfigListCommandHandler writes into each JsonSetting's Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Logic.Mediator;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{

    public class ShoperConfigListQuery : UserRequest<IList<ShoperConfigDto>>
    {

        public ShoperConfigListQuery()
        {
        }
    }

    public class ShoperConfigListQueryHandler : IRequestHandler<ShoperConfigListQuery, IList<ShoperConfigDto>>
    {
        readonly JsonSettingRepository _jsonSettingRepository;
        readonly UnitOfWorkFactory _factory;
        
        public ShoperConfigListQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {            
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<IList<ShoperConfigDto>> Handle(ShoperConfigListQuery request, CancellationToken cancellationToken)
        {
            
            // The unit of work is opened here with the single argument true, unlike the save
            // handler's Create(false, true), and the settings are both loaded and deserialized
            // inside it.
            using ( _factory.Create(true))
            {
                // ToList runs the deserialization before the using block disposes the unit of
                // work. With no stored Shoper settings, the result is an empty list rather than
                // null.
                return (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Shoper)).Select(x => JsonConvert.DeserializeObject<ShoperConfigDto>(x.Value) ).ToList();
               
            }
        }
    }
}
