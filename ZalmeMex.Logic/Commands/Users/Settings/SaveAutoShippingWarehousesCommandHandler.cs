/*
 * Replaces the automatic warehouse list of one mobile setting in a single unit of work. It loads
 * the setting by the command's id, deletes every MobileSettingAutomaticWarehouse row linked to
 * that setting, then saves one new row for each warehouse DTO in the request. Nothing is diffed,
 * so existing rows are dropped even when the request sends them again.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Users.Settings;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users.Settings {
	public class SaveAutoShippingWarehousesCommandHandler : IRequestHandler<SaveAutoShippingWarehousesCommand, Unit> {
		private readonly UnitOfWorkFactory _factory;
		private readonly MobileSettingRepository _mobileSettingRepository;

		public SaveAutoShippingWarehousesCommandHandler(UnitOfWorkFactory factory, MobileSettingRepository mobileSettingRepository) {
			_factory = factory;
			_mobileSettingRepository = mobileSettingRepository;
		}
		
		public async Task<Unit> Handle(SaveAutoShippingWarehousesCommand request, CancellationToken cancellationToken) {
			using (var worker = _factory.Create()) {
				var mobileSetting = await _mobileSettingRepository.GetAsync(request.Id);

				var mobileSettingAutomaticWarehouses = await worker.Session.Query<MobileSettingAutomaticWarehouse>().Where(x => x.MobileSetting == mobileSetting).ToListAsync();

				foreach (var automaticWarehouse in mobileSettingAutomaticWarehouses) {
					await worker.Session.DeleteAsync(automaticWarehouse);
				}
				
				// Example: rows for warehouses 1 and 2 with a request of 2 and 3 end as fresh rows
				// for 2 and 3, while an empty request leaves the setting with no rows.
				foreach (var warehouseDto in request.WarehousesDto) {
					var warehouse = await worker.Session.GetAsync<Warehouse>(warehouseDto.Id);

					var automaticWarehouse = new MobileSettingAutomaticWarehouse {MobileSetting = mobileSetting, Warehouse = warehouse};
					await worker.Session.SaveAsync(automaticWarehouse);
				}

				worker.Complete();
			}

			return Unit.Value;
		}
	}
}
