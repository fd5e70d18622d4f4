/*
 * Query carrying the id of the user whose visible packages are requested. Its result is a list of
 * package DTOs, and the id cannot change after construction.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
	public class VisiblePackagesQuery : UserRequest<IList<UserVisiblePackageDto>>
	{
		public long UserId { get; }

		public VisiblePackagesQuery(long userId)
		{
			UserId = userId;
		}
	}
}
