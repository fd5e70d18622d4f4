using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for purchase documents.
    /// </summary>
    public interface IPurchaseDocumentClient
    {
        [Get("/purchase-documents")]
        Task<ListDto<PurchaseDocumentDto>> List(PurchaseDocumentFilterDto filter);

        /// <summary>
        /// The filter has no attribute, so Refit flattens it into query-string values next to the
        /// route id.
        /// </summary>
        [Get("/purchase-documents/{id}/positions")]
        Task<IList<PurchaseDocumentPositionDto>> Positions(long id, PurchaseDocumentPositionFilterDto filter);

        [Post("/purchase-documents")]
        Task<long> Create([Body] PurchaseDocumentDto dto);

        [Put("/purchase-documents/{id}")]
        Task Update(long id, [Body] PurchaseDocumentDto dto);

        [Delete("/purchase-documents/{id}")]
        Task Delete(long id);

        [Patch("/purchase-documents/{id}/amount-paid")]
        Task SetAmountPaid(long id, decimal? value);
    }
}
