/*
 * Returns the shipping documents of one courier document. The handler loads the document by Id
 * inside a unit of work and maps every entry of its ShippingDocuments collection to a DTO. The
 * list is built before the using block ends, so the collection is read while the unit of work is
 * still open.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Courier
{
	public class CourierDocumentShippingQuery : UserRequest<IList<ShippingDocumentDto>>
	{
		public long Id { get; set; }
		public CourierDocumentShippingQuery(long id)
		{
			Id = id;
		}
	}

	public class CourierDocumentShippingQueryHandler : IRequestHandler<CourierDocumentShippingQuery, IList<ShippingDocumentDto>>
	{
		readonly UnitOfWorkFactory _factory;

		public CourierDocumentShippingQueryHandler(UnitOfWorkFactory factory)
		{
			_factory = factory;
		}

		public async Task<IList<ShippingDocumentDto>> Handle(CourierDocumentShippingQuery request, CancellationToken cancellationToken)
		{
			using (var worker = _factory.Create(true))
			{
				var entity = await worker.Session.LoadAsync<CourierDocument>(request.Id, cancellationToken);

				// This query passes FetchAll = true to the shipping mapper, while the package
				// query passes false.
				return entity.ShippingDocuments.Select(x => ShippingDocumentMapper.MapToDto(x,
				                                                                           new ShippingDocumentFilterDto { FetchAll = true }))
				             .ToList();
			}
		}
	}
}
