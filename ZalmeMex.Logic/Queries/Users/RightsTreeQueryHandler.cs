/*
 * Builds a flat list of right DTOs from the rights tree. It walks from the root the repository
 * returns, skips rights marked Removed, and links each DTO's Parent to a DTO already in the same
 * list, so parents always appear before their children.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Queries.Users
{
	public class RightsTreeQueryHandler : IRequestHandler<RightsTreeQuery, ICollection<RightDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly RightRepository _rightRepository;

		public RightsTreeQueryHandler(UnitOfWorkFactory factory, RightRepository rightRepository)
		{
			_factory = factory;
			_rightRepository = rightRepository;
		}


		public async Task<ICollection<RightDto>> Handle(RightsTreeQuery request,
			CancellationToken cancellationToken)
		{
			List<RightDto> result = new List<RightDto>();
			using (_factory.Create())
			{
				RightsHelper.WalkFromRoot(await _rightRepository.FindRootOfRightsTreeAsync(),
					delegate (Right right)
					{
						if (right.Removed)
						{
							return;
						}

						RightDto dto = RightMapper.MapToDto(right);
						result.Add(dto);
						// Parent is looked up only among DTOs added so far. This relies on the
						// walk reaching a parent before its children and on that parent not having
						// been skipped as removed; otherwise First throws.
						dto.Parent = right.Parent == null ? null : result.First(x => x.Id == right.Parent.Id);
					});
			}


			return result;
		}
	}
}
