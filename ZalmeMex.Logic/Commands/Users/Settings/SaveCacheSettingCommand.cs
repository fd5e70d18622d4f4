/*
 * Defines the command and handler that store a user's cache setting. The handler finds the user by
 * the command's id, copies the DTO's values into the user's existing CacheSetting object and
 * updates the user, all in one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    public class SaveCacheSettingCommand : UserRequest<Unit> {
        public long Id { get; set; }
        public CacheSettingDto CacheSettingDto { get; set; }

        public SaveCacheSettingCommand(long id, CacheSettingDto cacheSettingDto) {
            Id = id;
            CacheSettingDto = cacheSettingDto;
        }
    }
    
    public class SaveCacheSettingCommandHandler : IRequestHandler<SaveCacheSettingCommand, Unit> {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;

        public SaveCacheSettingCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository) {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(SaveCacheSettingCommand request, CancellationToken cancellationToken) {
            using (var worker = _factory.Create()) {
                var user = await _userRepository.FindByIdAsync(request.Id);
                
                // The mapper writes into the CacheSetting object the user already holds rather
                // than creating a new one, so the user update below is the only save call made.
                CacheSettingMapper.MapToDomain(request.CacheSettingDto, user.CacheSetting);

                await _userRepository.UpdateAsync(user, cancellationToken);
                
                worker.Complete();
            
                return Unit.Value;
            }
        }
    }
}
