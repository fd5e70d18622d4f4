/*
 * Defines the command and handler that save a user's mobile setting and return its id. The handler
 * finds the user and that user's setting. When the user has none, it builds one from the defaults
 * returned by DefaultMobileSettingsQuery, links it to the user and saves it, so new and existing
 * settings then go through the same mapping and update. The cached setting for the user id is
 * dropped after the unit of work is marked complete.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Users.Settings;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users.Settings {
	public class SaveMobileSettingCommand : UserRequest<long> {
		public long Id { get; set; }
		public MobileSettingDto MobileSettingDto { get; set; }

		public SaveMobileSettingCommand(long id, MobileSettingDto mobileSettingDto) {
			Id = id;
			MobileSettingDto = mobileSettingDto;
		}
	}
	
	public class SaveMobileSettingCommandHandler : IRequestHandler<SaveMobileSettingCommand,long> {
		private readonly UnitOfWorkFactory _factory;
		private readonly UserRepository _userRepository;
		private readonly MobileSettingRepository _mobileSettingRepository;
		private readonly WarehouseRepository _warehouseRepository;
		private readonly IMediator _mediator;
		private readonly Helpers.Users.UserHelper _userHelper;

		public SaveMobileSettingCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository, MobileSettingRepository mobileSettingRepository, WarehouseRepository warehouseRepository, IMediator mediator, Helpers.Users.UserHelper userHelper) {
			_factory = factory;
			_userRepository = userRepository;
			_mobileSettingRepository = mobileSettingRepository;
			_warehouseRepository = warehouseRepository;
			_mediator = mediator;
			_userHelper = userHelper;
		}
		
		public async Task<long> Handle(SaveMobileSettingCommand request, CancellationToken cancellationToken) {
			using (var worker = _factory.Create()) {
				var user = await _userRepository.FindByIdAsync(request.Id);

				var mobileSetting = await _mobileSettingRepository.FindByUserAsync(user);
				
				if (mobileSetting == null) {
					var defaultMobileSettingsDto = await _mediator.Send(new DefaultMobileSettingsQuery(), cancellationToken);

					mobileSetting = new DataModel.Users.MobileSetting();
					MobileSettingMapper.MapToDomain(defaultMobileSettingsDto, mobileSetting);

					mobileSetting.UserItem = user;

					await _mobileSettingRepository.SaveAsync(mobileSetting, cancellationToken);
				}
				
				// The request DTO is mapped after the defaults, so its values are applied on top
				// of a freshly created setting in the same way as on an existing one.
				MobileSettingMapper.MapToDomain(request.MobileSettingDto, mobileSetting);

				// The warehouse is not set by the mapper. A null DTO warehouse clears the link;
				// otherwise the entity is looked up by the DTO warehouse's id.
				mobileSetting.Warehouse = request.MobileSettingDto.Warehouse != null ? await _warehouseRepository.FindByIdAsync(request.MobileSettingDto.Warehouse.Id, cancellationToken) : null;

				await _mobileSettingRepository.UpdateAsync(mobileSetting, cancellationToken);

				worker.Complete();
				
				_userHelper.RemoveSettingFromCache(request.Id);

				return mobileSetting.Id;
			}
		}
	}
}
