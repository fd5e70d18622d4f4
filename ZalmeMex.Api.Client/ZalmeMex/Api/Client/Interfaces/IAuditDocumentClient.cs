/*
 * Refit contract for audit documents: create, update, delete and filtered list over
 * /audit-documents. Each document also has out- and in-position reads, one route for the positions
 * and one for their items, using shipping and delivery position DTOs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IAuditDocumentClient
    {
        [Get("/audit-documents")]
        Task<ICollection<AuditDocumentDto>> List([Query] AuditDocumentFilterDto documentFilterDto);

        [Post("/audit-documents")]
        Task<long> Create([Body] AuditDocumentDto dto);

        [Put("/audit-documents/{id}")]
        Task Update(long id, [Body] AuditDocumentDto dto);

        [Delete("/audit-documents/{id}")]
        Task Delete(long id);

        [Get("/audit-documents/{id}/out-positions")]
        Task<IList<ShippingDocumentPositionDto>> OutPositions(long id);

        [Get("/audit-documents/{id}/out-position-items")]
        Task<IList<AuditDocumentPositionDto>> OutPositionItems(long id);

        [Get("/audit-documents/{id}/in-positions")]
        Task<IList<DeliveryDocumentPositionDto>> InPositions(long id);

        [Get("/audit-documents/{id}/in-position-items")]
        Task<IList<AuditDocumentPositionDto>> InPositionItems(long id);

        /// <summary>
        /// A PATCH with no body, so the route id is the only thing sent.
        /// </summary>
        [Patch("/audit-documents/{id}")]
        Task SetDone(long id);
    }
}
