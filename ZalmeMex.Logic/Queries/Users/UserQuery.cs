/*
 * Loads one user, chosen by login or by id, and returns it as a DTO. It throws WmsException when
 * no user matches.
 */
using System.Threading;
using MediatR;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Queries.Users
{
	public class UserQuery : IRequest<UserDto>
	{
		public long Id { get; set; }
		public string Login { get; set; }

		/// <summary>
		/// Sets only Id, so Login stays null and the handler searches by id.
		/// </summary>
		public UserQuery(long id)
		{
			Id = id;
		}

		/// <summary>
		/// Sets only Login, so Id stays 0 and the handler searches by login.
		/// </summary>
		public UserQuery(string login)
		{
			Login = login;
		}
	}

	public class UserQueryHandler : IRequestHandler<UserQuery, UserDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly UserRepository _userRepository;

		public UserQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
		{
			_factory = factory;
			_userRepository = userRepository;
		}

		public async System.Threading.Tasks.Task<UserDto> Handle(UserQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// A null or empty Login selects the search by Id. A query built with an empty
				// login string therefore searches for Id 0.
				var user = string.IsNullOrEmpty(request.Login)
					? await _userRepository.GetAsync(request.Id, cancellationToken)
					: await _userRepository.FindByLoginAsync(request.Login, false);

				if (user == null)
				{
					// This same message is thrown when a login lookup finds nothing.
					throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);
				}

				return UserMapper.MapToDto(user);
			}
		}
	}
}
