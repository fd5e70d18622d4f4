/*
 * Answers a shipping-advice request with the logistic units that the logistic unit helper proposes
 * for the given adviser parameters. The handler opens a unit of work, gets the advised units from
 * the helper and maps each one to a DTO that includes lot, feature and owner data.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
	public class AdvisedShippingUnitsQuery : UserRequest<ICollection<LogisticUnitDto>>
	{
		public AdvisedShippingUnitsQuery(LogisticUnitAdviserParamsDto parameters)
		{
			Parameters = parameters;
		}

		public LogisticUnitAdviserParamsDto Parameters { get; set; }
	}

	public class AdvisedShippingUnitsQueryHandler : IRequestHandler<AdvisedShippingUnitsQuery, ICollection<LogisticUnitDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly UserHelper _userHelper;
		private readonly LogisticUnitHelper _logisticUnitHelper;
		public AdvisedShippingUnitsQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, LogisticUnitHelper logisticUnitHelper)
		{
			_factory = factory;
			_userHelper = userHelper;
			_logisticUnitHelper = logisticUnitHelper;
		}

		public async Task<ICollection<LogisticUnitDto>> Handle(AdvisedShippingUnitsQuery request, CancellationToken cancellationToken)
		{
			// The helper call and the mapping both run inside this block, so every entity is
			// mapped while the unit of work is still open.
			using (_factory.Create())
			{
				var queryResult = await _logisticUnitHelper.GetShippingAdvisedUnits(request.Parameters);
				// ToList forces the mapping here. A deferred Select would otherwise run only after
				// the using block had disposed the unit of work.
				return queryResult.Select(x => LogisticUnitMapper.MapToDto(x, new LogisticUnitFilterDto() { FetchLot = true, FetchFeature = true, FetchOwner = true })).ToList();
			}
		}
	}
}
