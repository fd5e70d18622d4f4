/*
 * Returns one page of machines together with paging totals. Inside a single unit of work, the
 * handler counts the machines that match the filter, derives the page count, then fetches the page
 * of machines and maps each one with the same filter.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Machines
{
	public class MachinesQuery : UserRequest<MachineListDto>
	{
		public MachinesQuery(MachineFilterDto filter)
		{
			Filter = filter;
		}

		public MachineFilterDto Filter { get; set; }
	}

	public class MachinesQueryHandler : IRequestHandler<MachinesQuery, MachineListDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly MachineRepository _machineRepository;

		public MachinesQueryHandler(UnitOfWorkFactory factory, MachineRepository machineRepository)
		{
			_factory = factory;
			_machineRepository = machineRepository;
		}

		public async Task<MachineListDto> Handle(MachinesQuery request, CancellationToken cancellationToken)
		{
			var result = new MachineListDto();
			using (_factory.Create())
			{
				// The count and the item fetch use the same filter, so Count describes the whole
				// filtered set, not just the current page.
				result.Count = await _machineRepository.CountAllAsync(request.Filter);

				// Ceiling division: a Count of 45 with a PageSize of 20 gives (45 + 19) / 20 = 3
				// pages, and a Count of 0 gives 0 pages. PageSize must be positive, because zero
				// throws DivideByZeroException.
				result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
				result.Page = request.Filter.Page;

				var queryResult = await _machineRepository.FindAllAsync(request.Filter);
				result.Items = queryResult.Select(x => MachineMapper.MapToDto(x, request.Filter)).ToList();
			}
			return result;
		}
	}
}
