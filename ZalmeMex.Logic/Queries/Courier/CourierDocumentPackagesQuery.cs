/*
 * Returns the packages of one courier document. The handler opens a unit of work, loads the
 * document by Id, and maps each entry of its Packages collection to a DTO with FetchAll set to
 * false. The mapping and ToList run inside the using block, so the collection is read while the
 * unit of work is still open.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MediatR;
using NHibernate.Criterion;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Queries.Courier
{
	public class CourierDocumentPackagesQuery : UserRequest<IList<CourierPackageDto>>
	{
		public long Id { get; set; }
		public CourierDocumentPackagesQuery(long id)
		{
			Id = id;
		}
	}

	public class CourierDocumentPackagesQueryHandler : IRequestHandler<CourierDocumentPackagesQuery, IList<CourierPackageDto>>
	{
		readonly UnitOfWorkFactory _factory;

		public CourierDocumentPackagesQueryHandler(UnitOfWorkFactory factory)
		{
			_factory = factory;
		}

		public async Task<IList<CourierPackageDto>> Handle(CourierDocumentPackagesQuery request, CancellationToken cancellationToken)
		{
			using (var worker = _factory.Create(true))
			{
				// LoadAsync may return a proxy, so an Id with no matching row fails when Packages
				// is first read, not on this line.
				var entity = await worker.Session.LoadAsync<CourierDocument>(request.Id, cancellationToken);

				return entity.Packages.Select(x => CourierPackageMapper.MapToDto(x,
				                                                                 new CourierPackageFilterDto { FetchAll = false }))
				             .ToList();
			}
		}
	}
}
