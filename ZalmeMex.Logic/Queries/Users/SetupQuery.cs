/*
 * Reports whether at least one user exists. The handler counts users through the repository and
 * returns true for any count above zero.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Queries.Users
{
	public class SetupQuery : BaseRequest<bool>
	{
	}

	public class SetupQueryHandler : IRequestHandler<SetupQuery, bool>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly UserRepository _userRepository;

		public SetupQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
		{
			_factory = factory;
			_userRepository = userRepository;
		}

		public async Task<bool> Handle(SetupQuery request, CancellationToken cancellationToken)
		{
			// Opens the unit of work with Create(true, true) rather than the parameterless form
			// most handlers here use.
			using (_factory.Create(true, true))
			{
				// A count of 0 gives false, and 1 or more gives true.
				return await _userRepository.CountAsync() > 0;
			}
		}
	}
}
