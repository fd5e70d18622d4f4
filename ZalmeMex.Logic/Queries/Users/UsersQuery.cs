/*
 * Returns every user whose UserType is Employee, mapped to user DTOs. The query's Removed flag
 * decides whether users marked removed stay in the result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
	public class UsersQuery : UserRequest<ICollection<UserDto>>
	{
		public bool Removed { get; set; }

		public UsersQuery(bool removed)
		{
			Removed = removed;
		}
	}

	public class UsersQueryHandler : IRequestHandler<UsersQuery, ICollection<UserDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly UserRepository _userRepository;

		public UsersQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
		{
			_factory = factory;
			_userRepository = userRepository;
		}

		public async Task<ICollection<UserDto>> Handle(UsersQuery request, CancellationToken cancellationToken)
		{
			using (UnitOfWorkItem worker = _factory.Create())
			{
				// Loads all employee rows, removed ones included. Role users are excluded here by
				// the UserType condition.
				List<User> users = await worker.Session.Query<User>().Where(x => x.UserType == UserTypeEnum.Employee)
					.ToListAsync();

				// Filtering happens in memory. With Removed = false, ten employees of whom three
				// are removed give seven DTOs; with Removed = true, all ten are returned.
				if (!request.Removed)
				{
					users = users.Where(x => !x.Removed).ToList();
				}

				return users.Select(u => UserMapper.MapToDto(u)).ToList();
			}
		}
	}
}
