/*
 * Refit contract for printer CRUD; Create returns the new id as a long, while Update and Delete
 * put the id in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPrinterClient
    {
        [Get("/printers")]
        Task<IList<PrinterDto>> List();

        [Put("/printers/{id}")]
        Task Update(long id, [Body] PrinterDto dto);

        [Post("/printers")]
        Task<long> Create([Body] PrinterDto dto);

        [Delete("/printers/{id}")]
        Task Delete(long id);
    }
}
