/*
 * Refit calls for shipping document exports: list the shipping documents under an id, create an
 * export (the reply is its new id), and update one.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for shipping document exports.
    /// </summary>
    public interface IShippingDocumentExportClient
    {
        [Get("/shipping-document-exports/shipping-documents/{id}")]
        Task<ICollection<ShippingDocumentDto>> ShippingDocuments(long id);

        [Post("/shipping-document-exports")]
        Task<long> Create([Body] ShippingDocumentExportDto shippingDocumentExportDto);

        /// <summary>
        /// The route has no {id} placeholder, so Refit sends id as a query-string value instead of
        /// in the path.
        /// </summary>
        [Put("/shipping-document-exports")]
        Task Update(long id, [Body] ShippingDocumentExportDto shippingDocumentExportDto);
    }
}
