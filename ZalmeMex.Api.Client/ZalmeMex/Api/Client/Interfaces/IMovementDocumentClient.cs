/*
 * Refit contract for movement documents: previewing the movements of a shipping document, filtered
 * listing of documents and positions, CRUD, executing the move and toggling mobile-device
 * availability. Refit binds id into the {id} route, flattens filter objects into the query string
 * and sends [Body] DTOs as JSON.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMovementDocumentClient
    {
        /// <summary>
        /// shippingDocumentId and forceGenerate are query parameters; when the caller omits
        /// forceGenerate, the C# default sends false.
        /// </summary>
        [Get("/movement-documents/preview-shipping-document-movement")]
        Task<IList<MovementDocumentDto>> PreviewShippingDocumentMovement(long shippingDocumentId,
            bool forceGenerate = false);

        [Get("/movement-documents")]
        Task<ListDto<MovementDocumentDto>> List(MovementDocumentFilterDto filter);

        [Get("/movement-documents/positions")]
        Task<IList<MovementDocumentPositionDto>> Positions(MovementDocumentPositionFilterDto filter);

        [Get("/movement-documents/positions/{id}")]
        Task<MovementDocumentPositionDto> Position(long id);

        [Post("/movement-documents")]
        Task<long> Create([Body] MovementDocumentDto movementDocument);

        [Put("/movement-documents/{id}")]
        Task Update(long id, [Body] MovementDocumentDto movementDocument);

        [Put("/movement-documents/{id}/execute-move")]
        Task ExecuteMove(long id);

        /// <summary>
        /// available goes in the query string; the PUT has no body.
        /// </summary>
        [Put("/movement-documents/{id}/mobile-devices-available")]
        Task MobileDevicesAvailable(long id, bool available);

        [Delete("/movement-documents/{id}")]
        Task Delete(long id);

        [Get("/movement-documents/{id}")]
        Task<MovementDocumentDto> Get(long id);

        /// <summary>
        /// Takes the same DTO as Update but sends it to a separate route.
        /// </summary>
        [Put("/movement-documents/{id}/external-documents-values")]
        Task UpdateExternalDocumentsValues(long id, [Body] MovementDocumentDto dto);
    }
}
