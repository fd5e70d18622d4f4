/*
 * Returns the DTO of the user who sent the request. The handler opens a unit of work, loads the
 * user by the Id in the request's authenticated info, and maps the entity with UserMapper.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace ZalmeMex.Logic.Queries.Users
{
    public class AuthenticatedUserQuery : UserRequest<UserDto>
    {
    }

    public class AuthenticatedUserQueryHandler : IRequestHandler<AuthenticatedUserQuery, UserDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;

        public AuthenticatedUserQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<UserDto> Handle(AuthenticatedUserQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Reading request.User throws InvalidOperationException unless
                // SetAuthenticatedUserInfo was called on this request before it reached the
                // handler.
                var user = await _userRepository.GetAsync(request.User.Id, cancellationToken);

                // If the session info holds an Id with no matching row, the handler throws
                // WmsException instead of returning null.
                if (user == null)
                {
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);
                }

                return UserMapper.MapToDto(user);
            }
        }
    }
}
