/*
 * Refit interface for courier documents, with /customer routes for manifesting, box preparation,
 * status, labels, tracking and CSV import, and /courier routes for document CRUD, packages,
 * shipping documents and status updates. Each method is one HTTP request, and route placeholders
 * are filled from the parameters of the same name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICourierClient
    {
        /// <summary>
        /// The [Body] attribute sends the whole document sequence as the request body, and the
        /// response is read as a single label.
        /// </summary>
        [Post("/customer/Manifest")]
        Task<CourierLabelDto> Manifest([Body]IEnumerable<CourierDocumentDto> courierDocumentDtos);

        [Get("/customer/{id}/prepareBox")]
        Task PrepareBox(long id);

        [Get("/customer/{id}/status")]
        Task Status(long id);

        [Get("/customer/{id}/label")]
        Task<CourierLabelDto> Label(long id);

        [Get("/customer/{id}/print-label/{printerId}")]
        Task<IList<string>> PrintLabel(long id, long printerId);

        [Get("/customer/{id}/tracking-url")]
        Task<IList<string>> TrackingUrl(long id);

        [Post("/customer/import")]
        Task<IList<CourierDocumentDto>> ImportCsv(string data);

        [Post("/courier")]
        Task<long> Create(CourierDocumentDto data);

        [Post("/courier/update-documents")]
        Task UpdateDocuments(CourierUpdateDocuments data);

        /// <summary>
        /// Both id and validateWeight are placed in the path, so the flag is written into the URL
        /// as text.
        /// </summary>
        [Put("/courier/{id}/validate-weight/{validateWeight}")]
        Task Update(long id, CourierDocumentDto data, bool validateWeight);

        [Delete("/courier/{id}")]
        Task Delete(long id);

        [Get("/courier/{id}")]
        Task<CourierDocumentDto> Get(long id);

        [Get("/courier/{id}/package")]
        Task<IList<CourierPackageDto>> Packages(long id);

        /// <summary>
        /// A GET carries no body, so Refit writes the filter object's properties into the query
        /// string; List does the same with its filter.
        /// </summary>
        [Get("/courier/package-list")]
        Task<ListDto<CourierPackageDto>> PackagesList(CourierPackageFilterDto filter);

        [Get("/courier/{id}/shipping")]
        Task<IList<ShippingDocumentDto>> Shipping(long id);

        [Get("/courier/list")]
        Task<ListDto<CourierDocumentDto>> List(CourierDocumentFilterDto filter);

        [Put("/courier/{id}/update-income-and-shipping-status")]
        Task UpdateIncomeAndShippingStatus(long id);

        [Post("/courier/{id}/update-date-print-outcome-label")]
        Task UpdateDatePrintOutcomeLabel(long id);

        /// <summary>
        /// The method name and the route differ: ConvertAdvice posts to /courier/accept/{id}.
        /// </summary>
        [Post("/courier/accept/{id}")]
        Task ConvertAdvice(long id);

    }
}
