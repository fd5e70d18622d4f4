/*
 * Looks up the mobile setting stored for a user. It loads the user by the request's Id, asks
 * MobileSettingRepository for the setting that belongs to that user, and maps it. Both lookups run
 * inside one unit of work. A user with no setting gets null, not the defaults built by
 * DefaultMobileSettingsQueryHandler, so callers must handle that case.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class MobileSettingsQueryHandler : IRequestHandler<MobileSettingsQuery, MobileSettingDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly MobileSettingRepository _mobileSettingRepository;
        public MobileSettingsQueryHandler(UnitOfWorkFactory factory,
            UserRepository userRepository,
            MobileSettingRepository mobileSettingRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _mobileSettingRepository = mobileSettingRepository;
        }

        public async Task<MobileSettingDto> Handle(MobileSettingsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var user = await _userRepository.FindByIdAsync(request.Id);
                var mobileSetting = await _mobileSettingRepository.FindByUserAsync(user);

                // Checking for null first means a user without a setting yields null instead of
                // passing null into the mapper.
                return mobileSetting is null ? null : MobileSettingMapper.MapToDto(mobileSetting);
            }
        }

    }
}
