/*
 * Returns every user whose UserType is Role, mapped to user DTOs. The query's Removed flag decides
 * whether roles marked removed stay in the result.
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
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
	public class RolesQuery : UserRequest<ICollection<UserDto>>
	{
		public bool Removed { get; set; }

		public RolesQuery(bool removed)
		{
			Removed = removed;
		}
	}

	public class RolesQueryHandler : IRequestHandler<RolesQuery, ICollection<UserDto>>
	{
		private readonly UnitOfWorkFactory _factory;

		public RolesQueryHandler(UnitOfWorkFactory factory)
		{
			_factory = factory;
		}

		public async Task<ICollection<UserDto>> Handle(RolesQuery request, CancellationToken cancellationToken)
		{
			using (UnitOfWorkItem worker = _factory.Create())
			{
				// All role rows are loaded first, removed ones included. The Removed filter below
				// runs in memory on this list, not in the database query.
				List<User> users = await worker.Session.Query<User>().Where(x => x.UserType == UserTypeEnum.Role).ToListAsync();

			    // Removed = true keeps every loaded role. Removed = false drops flagged ones, so
			    // five roles with two removed give three DTOs.
			    if (!request.Removed)
			    {
			        users = users.Where(x => !x.Removed).ToList();
			    }

				return users.Select(u => UserMapper.MapToDto(u)).ToList();
            }
		}
	}
}
