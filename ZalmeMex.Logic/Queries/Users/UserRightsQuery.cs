/*
 * Returns right DTOs for the user whose id the query carries. It maps the Right of each UserRight
 * row the repository finds for that id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MediatR;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Queries.Users
{
	public class UserRightsQuery : UserRequest<ICollection<RightDto>>
	{
		/// <summary>
		/// Id of the user whose rights are listed. It can differ from the requesting user that
		/// UserRequest carries.
		/// </summary>
		public long Id { get; set; }

		public UserRightsQuery(long id)
		{
			Id = id;
		}
	}

	public class UserRightsQueryHandler : IRequestHandler<UserRightsQuery, ICollection<RightDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly UserRightRepository _userRightRepository;

		public UserRightsQueryHandler(UnitOfWorkFactory factory, UserRightRepository userRightRepository)
		{
			_factory = factory;
			_userRightRepository = userRightRepository;
		}

		public async System.Threading.Tasks.Task<ICollection<RightDto>> Handle(UserRightsQuery request,
			CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// ToList runs inside the using block, so every Right is mapped before the unit of
				// work is disposed.
				return (await _userRightRepository.FindByUserAsync(request.Id, false))
					.Select(x => RightMapper.MapToDto(x.Right)).ToList();
			}
		}
	}
}
