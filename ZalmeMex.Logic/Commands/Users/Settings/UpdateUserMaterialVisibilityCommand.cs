/*
 * Updates two material-visibility flags of a user from a UserDto and saves the user in a unit of
 * work. Afterwards it evicts that user's setting from the UserHelper cache.
 */
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.Helpers.Users;
using MediatR;

namespace ZalmeMex.Logic.Commands.Users.Settings
{
    public class UpdateUserMaterialVisibilityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Only AllMaterialsVisible and InheritVisibleMaterialsFromRole are read from this DTO. The
        /// user is chosen by Id, not by anything in the DTO.
        /// </summary>
        public UserDto UserDto { get; set; }

        public UpdateUserMaterialVisibilityCommand(long id, UserDto userDto)
        {
            Id = id;
            UserDto = userDto;
        }
    }

    public class UpdateUserMaterialVisibilityCommandHandler : IRequestHandler<UpdateUserMaterialVisibilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly UserRepository _userRepository;

        public UpdateUserMaterialVisibilityCommandHandler
        (UnitOfWorkFactory factory, UserRepository userRepository, UserHelper userHelper)
        {
            _factory = factory;
            _userRepository = userRepository;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(UpdateUserMaterialVisibilityCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var user = await _userRepository.FindByIdAsync(request.Id);

                //Apply changes
                user.AllMaterialsVisible = request.UserDto.AllMaterialsVisible;
                user.InheritVisibleMaterialsFromRole = request.UserDto.InheritVisibleMaterialsFromRole;

                await _userRepository.UpdateAsync(user, cancellationToken);

                worker.Complete();
            }

            // This runs after the unit of work has been completed and disposed. It is skipped if
            // anything inside the using block threw, so the cache is cleared only once the save
            // path has finished.
            _userHelper.RemoveSettingFromCache(request.Id);

            return Unit.Value;
        }
    }
}
