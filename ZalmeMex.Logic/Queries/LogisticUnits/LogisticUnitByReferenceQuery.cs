/*
 * Looks up one logistic unit by its reference string. Inside a unit of work, the handler asks the
 * repository for the match and maps it with every fetch option set. When no unit carries that
 * reference, it returns null instead of a DTO.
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
	public class LogisticUnitByReferenceQuery : UserRequest<LogisticUnitDto>
	{
		public string Reference { get; set; }

		public LogisticUnitByReferenceQuery(string reference)
		{
			Reference = reference;
		}
	}

	public class LogisticUnitByReferenceQueryHandler : IRequestHandler<LogisticUnitByReferenceQuery, LogisticUnitDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly LogisticUnitRepository _logisticUnitRepository;

		public LogisticUnitByReferenceQueryHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
		{
			_factory = factory;
			_logisticUnitRepository = logisticUnitRepository;
		}

		public async Task<LogisticUnitDto> Handle(LogisticUnitByReferenceQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				var queryResult = await _logisticUnitRepository.FindByReferenceAsync(request.Reference, cancellationToken);
				// A missing match short-circuits to null before the mapper is called. A match is
				// mapped with FetchAll, so the DTO carries all of its related data.
				return queryResult == null ? null : LogisticUnitMapper.MapToDto(queryResult, new LogisticUnitFilterDto() { FetchAll = true });
			}
		}
	}
}
