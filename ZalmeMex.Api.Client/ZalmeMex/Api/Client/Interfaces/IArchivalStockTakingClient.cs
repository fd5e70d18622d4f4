/*
 * Refit contract for archival stock-taking documents. It lists all documents with no filter, reads
 * one document's positions by id, and PUTs a document DTO as the body to update its external
 * document values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IArchivalStockTakingClient
    {
        [Get("/archival-stock-takings")]
        Task<IList<ArchivalStockTakingDocumentDto>> List();

        [Get("/archival-stock-takings/{id}/positions")]
        Task<IList<ArchivalStockTakingDocumentPositionDto>> Positions(long id);

        [Put("/archival-stock-takings/{id}/external-documents-values")]
        Task UpdateExternalDocumentsValues(long id, [Body]ArchivalStockTakingDocumentDto dto);
    }
}
