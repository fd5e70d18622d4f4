/*
 * Returns a page of suppliers matching a filter in a SupplierListDto, with total count, page count
 * and current page. The handler counts first, derives the page count, then loads and maps the
 * suppliers, all in one unit of work. The same filter drives the count, the fetch and each
 * supplier's mapping. The result is returned after the unit of work is disposed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Queries.Suppliers
{
	public class SuppliersQuery : UserRequest<SupplierListDto>
	{
		public SuppliersQuery(SupplierFilterDto filter)
		{
			Filter = filter;
		}
		public SupplierFilterDto Filter { get; set; }
	}

	public class SuppliersQueryHandler : IRequestHandler<SuppliersQuery, SupplierListDto>
	{
		private readonly SupplierRepository _supplierRepository;
		private readonly UnitOfWorkFactory _factory;

		public SuppliersQueryHandler
			(SupplierRepository supplierRepository,
				UnitOfWorkFactory factory)
		{
			_supplierRepository = supplierRepository;
			_factory = factory;
		}

		public async Task<SupplierListDto> Handle(SuppliersQuery request, CancellationToken cancellationToken)
		{
			var result = new SupplierListDto();
			using (_factory.Create())
			{
				result.Count = await _supplierRepository.CountAllAsync(request.Filter, cancellationToken);
				// Integer ceiling division, with Count cast to int first. For example, a count of
				// 45 with a PageSize of 20 gives (45 + 19) / 20 = 3, and a count of 0 gives 0. A
				// PageSize of 0 throws.
				result.Pages =
					((int)result.Count + request.Filter.PageSize - 1) /
					request.Filter.PageSize;
				result.Page = request.Filter.Page;
				var suppliers = await _supplierRepository.FindAllAsync(request.Filter, cancellationToken);

				// ToList maps all suppliers before the using block ends, since result is only
				// returned afterwards.
				result.Items = suppliers.Select(x => SupplierMapper.MapToDto(x, request.Filter)).ToList();
			}

			return result;

		}
	}
}
