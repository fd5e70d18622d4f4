/*
 * Returns the warehouses tied to a mobile setting through MobileSettingAutomaticWarehouse link
 * rows. The handler loads the mobile setting by the request's Id and queries the link rows whose
 * MobileSetting is that entity. It then maps each link's Warehouse into a WarehouseDto. The
 * repository call, the session query and the mapping all run inside the unit of work opened by the
 * factory.
 */
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class AutoShippingWarehousesQueryHandler : 
        IRequestHandler<AutoShippingWarehousesQuery, ICollection<WarehouseDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MobileSettingRepository _mobileSettingRepository;
        public AutoShippingWarehousesQueryHandler(UnitOfWorkFactory factory, MobileSettingRepository mobileSettingRepository)
        {
            _factory = factory;
            _mobileSettingRepository = mobileSettingRepository;
        }

        public async Task<ICollection<WarehouseDto>> Handle(AutoShippingWarehousesQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var mobileSetting = await _mobileSettingRepository.GetAsync(request.Id);
                // The query compares entities, which NHibernate translates into a match on the
                // setting's identifier. One link row yields one DTO, so a warehouse linked twice
                // would appear twice in the result.
                var automaticWarehouses = await worker.Session.Query<MobileSettingAutomaticWarehouse>()
                    .Where(x => x.MobileSetting == mobileSetting).ToListAsync();
                var result = new List<WarehouseDto>();
                // Each warehouse is mapped with a fresh, unset WarehouseFilterDto. The result
                // keeps the order in which the query returned the link rows, and no link rows
                // gives an empty list.
                automaticWarehouses.ForEach(x => result.Add(WarehouseMapper.MapToDto(x.Warehouse, new WarehouseFilterDto())));
                return result;
            }
        }
    }
}
