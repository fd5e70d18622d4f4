/*
 * Fetches a single supplier by id and maps it to a SupplierDto, returning null when no supplier
 * has that id. The handler works inside one unit of work. It maps with a newly built filter whose
 * FetchAll is true, so the mapper always gets that setting whatever options a caller might use
 * elsewhere.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Queries.Suppliers
{
	public class SupplierQuery : UserRequest<SupplierDto>
	{
		public SupplierQuery(long id)
		{
			Id = id;
		}
		public long Id { get; set; }
	}

	public class SupplierQueryHandler : IRequestHandler<SupplierQuery, SupplierDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly SupplierRepository _supplierRepository;

		public SupplierQueryHandler(UnitOfWorkFactory factory, SupplierRepository supplierRepository)
		{
			_factory = factory;
			_supplierRepository = supplierRepository;
		}

		public async Task<SupplierDto> Handle(SupplierQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// The id is passed to FindByIdAsync together with true and the cancellation token.
				var supplier = await _supplierRepository.FindByIdAsync(request.Id, true, cancellationToken);
				// A missing supplier yields null instead of an exception, and the mapper is
				// skipped in that case.
				return supplier == null ? null : SupplierMapper.MapToDto(supplier, new SupplierFilterDto { FetchAll = true });
			}
		}
	}

}
