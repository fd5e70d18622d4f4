/*
 * Refit contract for production documents and the resources nested under them: positions, the
 * machines of a position and the items of each machine. Routes step from document to position to
 * machine, with each level addressed by its own id under /positions and /positions/machines.
 * Besides CRUD, it reads demand and the related movement, income and outcome document ids, and
 * patches status and mobile visibility.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IProductionDocumentClient
    {
        /// <summary>
        /// [Query] flattens the filter into query parameters.
        /// </summary>
        [Get("/production-documents")]
        Task<ListDto<ProductionDocumentDto>> List([Query] ProductionDocumentFilterDto filter);

        [Get("/production-documents/{id}/positions")]
        Task<IList<ProductionDocumentPositionDto>> PositionsOfDocument(long id);

        [Get("/production-documents/{id}")]
        Task<ProductionDocumentDto> Get(long id);

        [Get("/production-documents/positions")]
        Task<ListDto<ProductionDocumentPositionDto>> Positions(
            ProductionDocumentPositionFilterDto filter);

        /// <summary>
        /// These three calls only read ids, yet are POSTs with no body; each reads its result from
        /// the response.
        /// </summary>
        [Post("/production-documents/positions/{id}/movement-document-ids")]
        Task<IList<long>> ProductionDocumentPositionMovements(long id);

        [Post("/production-documents/positions/{id}/income-document-id")]
        Task<long> ProductionDocumentPositionIncome(long id);

        [Post("/production-documents/positions/{id}/outcome-document-id")]
        Task<long> ProductionDocumentPositionOutcome(long id);

        /// <summary>
        /// Unlike the other routes here, this one ends with a slash.
        /// </summary>
        [Post("/production-documents/")]
        Task<long> Create([Body] ProductionDocumentDto documentDto);

        [Post("/production-documents/{id}/positions")]
        Task<long> CreatePosition(long id, [Body] ProductionDocumentPositionDto position);

        [Put("/production-documents/{id}")]
        Task Update(long id, [Body] ProductionDocumentDto documentDto);

        /// <summary>
        /// Same DTO as Update, sent to the /details route.
        /// </summary>
        [Put("/production-documents/{id}/details")]
        Task UpdateDetails(long id, [Body] ProductionDocumentDto documentDto);

        [Delete("/production-documents/{id}")]
        Task Delete(long id);

        /// <summary>
        /// A /confirmed route, separate from plain Delete for the same id.
        /// </summary>
        [Delete("/production-documents/{id}/confirmed")]
        Task DeleteConfirmed(long id);

        /// <summary>
        /// Demand and ProductDemand both return positions for a document id, from separate routes.
        /// </summary>
        [Get("/production-documents/{id}/demand")]
        Task<ICollection<ProductionDocumentPositionDto>> Demand(long id);

        [Get("/production-documents/{id}/product-demand")]
        Task<ICollection<ProductionDocumentPositionDto>> ProductDemand(long id);

        [Get("/production-documents/positions/{id}/machines")]
        Task<IList<ProductionPositionMachineDto>> MachinesOfPosition(long id);

        /// <summary>
        /// Here id is a machine id; includeStartTimeIsNull is sent as a query parameter and is
        /// false unless the caller passes true.
        /// </summary>
        [Get("/production-documents/positions/machines/{id}/items")]
        Task<IList<ProductionPositionMachineItemDto>> ItemsOfMachine(long id, bool includeStartTimeIsNull = false);

        [Get("/production-documents/positions/machines/{id}")]
        Task<ProductionPositionMachineDto> MachineOfPosition(long id);

        /// <summary>
        /// id is the machine id; the returned long is read from the response.
        /// </summary>
        [Post("/production-documents/positions/machines/{id}/items")]
        Task<long> CreateItemOfMachine(long id, [Body] ProductionPositionMachineItemDto item);

        [Patch("/production-documents/{id}/mobile-visibility")]
        Task ChangeMobileVisibility(long id, bool visible);

        /// <summary>
        /// The status enum goes in the query string; these PATCH calls carry no body.
        /// </summary>
        [Patch("/production-documents/{id}/status")]
        Task ChangeStatus(long id, ProductionDocumentStatus status);

        [Patch("/production-documents/positions/{id}/status")]
        Task ChangePositionStatus(long id, ProductionDocumentPositionStatus status);
    }
}
