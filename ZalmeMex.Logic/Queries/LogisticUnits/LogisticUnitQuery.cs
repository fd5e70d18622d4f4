/*
 * Loads one logistic unit by its numeric id and returns it as a fully populated DTO. The handler
 * opens a unit of work, fetches the entity through the repository and maps it before the unit of
 * work is disposed.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
	public class LogisticUnitQuery : UserRequest<LogisticUnitDto>
	{
		public long Id { get; set; }

		public LogisticUnitQuery(long id)
		{
			Id = id;
		}
	}

	public class LogisticUnitQueryHandler : IRequestHandler<LogisticUnitQuery, LogisticUnitDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly LogisticUnitRepository _logisticUnitRepository;

		public LogisticUnitQueryHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
		{
			_factory = factory;
			_logisticUnitRepository = logisticUnitRepository;
		}

		public async Task<LogisticUnitDto> Handle(LogisticUnitQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				var queryResult = await _logisticUnitRepository.FindByIdAsync(request.Id, cancellationToken);
				// Whatever FindByIdAsync returns goes straight to the mapper with FetchAll. The
				// mapping happens inside the using block, so related data is read while the unit
				// of work is open.
				return LogisticUnitMapper.MapToDto(queryResult, new LogisticUnitFilterDto() { FetchAll = true });
			}
		}
	}
}
