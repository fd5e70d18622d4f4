/*
 * Loads a shipping document export by id and maps every document in its Documents collection to a
 * DTO with FetchAll set. The mapping runs inside the unit of work, so the collection is read while
 * the session is still open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingDocumentExports
{
    internal class ShippingDocumentsOfExportQueryHandler : IRequestHandler<ShippingDocumentsOfExportQuery, ICollection<ShippingDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentsOfExportQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ShippingDocumentDto>> Handle(ShippingDocumentsOfExportQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The id must refer to an existing export: GetAsync yields null otherwise, and
                // Documents is read directly on the next line.
                var export = await worker.Session.GetAsync<ShippingDocumentExport>(request.Id, cancellationToken);
                // ToList runs the mapping before the session closes.
                return export.Documents.Select(x => ShippingDocumentMapper.MapToDto(x, new ShippingDocumentFilterDto {FetchAll = true})).ToList();
            }
        }
    }
}
