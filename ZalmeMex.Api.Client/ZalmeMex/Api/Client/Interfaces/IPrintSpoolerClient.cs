/*
 * Refit contract for a print spooler: fetching an item by a printerId query parameter, queueing a
 * template, object or document, and deleting an entry by its string id. Each Add call returns a
 * string.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.PrintSpooler;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPrintSpoolerClient
    {
        [Get("/print-spooler")]
        Task<PrintSpoolerItem> Get(long printerId);

        [Post("/print-spooler/template")]
        Task<string> AddTemplate([Body] PrintAddTemplate document);

        [Post("/print-spooler/object")]
        Task<string> AddObject([Body] PrintAddObject document);

        [Post("/print-spooler/document")]
        Task<string> AddDocument([Body] PrintAddDocument document);

        [Delete("/print-spooler/{id}")]
        Task Delete(string id);
    }
}
