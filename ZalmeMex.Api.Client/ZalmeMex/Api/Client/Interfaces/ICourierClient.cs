/*
 * Refit client for courier documents and their packages, labels, tracking links and shipping
 * documents. Each method maps to the verb and route in its attribute, and {id} is taken from the
 * id argument. PUT calls such as PrepareBox, Status and ConvertAdvice carry only the id and send
 * no body.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICourierClient
    {
        [Post("/courier/manifest")]
        Task<CourierLabelDto> Manifest([Body] IEnumerable<CourierDocumentDto> courierDocumentDtos);

        [Put("/courier/{id}/prepare-box")]
        Task PrepareBox(long id);

        [Put("/courier/{id}/status")]
        Task Status(long id);

        [Get("/courier/{id}/label")]
        Task<CourierLabelDto> Label(long id);

        /// <summary>
        /// printerId is not in the route, so it is sent as a query parameter; the response is read
        /// as a list of strings.
        /// </summary>
        [Get("/courier/{id}/print-label")]
        Task<IList<string>> PrintLabel(long id, long printerId);

        [Get("/courier/{id}/tracing")]
        Task<IList<string>> TrackingUrl(long id);

        /// <summary>
        /// Serialized makes Refit pass the string through the content serializer instead of sending
        /// it as-is. The CSV text therefore travels as a serialized string value.
        /// </summary>
        [Post("/courier/import")]
        Task<IList<CourierDocumentDto>> ImportCsv([Body(BodySerializationMethod.Serialized)] string data);

        [Post("/courier")]
        Task<long> Create([Body] CourierDocumentDto data);

        [Put("/courier/update-documents")]
        Task UpdateDocuments([Body] CourierUpdateDocuments data);

        /// <summary>
        /// validateWeight is sent as a query parameter and is true unless the caller passes false.
        /// </summary>
        [Put("/courier/{id}")]
        Task Update(long id, [Body] CourierDocumentDto data, [Query] bool validateWeight = true);

        [Delete("/courier/{id}")]
        Task Delete(long id);

        [Get("/courier/{id}")]
        Task<CourierDocumentDto> Get(long id);

        [Get("/courier/{id}/packages")]
        Task<IList<CourierPackageDto>> Packages(long id);

        /// <summary>
        /// This is a fixed route separate from Packages(id), and the filter's properties become
        /// query parameters.
        /// </summary>
        [Get("/courier/packages")]
        Task<ListDto<CourierPackageDto>> PackagesList(CourierPackageFilterDto filter);

        [Get("/courier/{id}/shipping")]
        Task<IList<ShippingDocumentDto>> Shipping(long id);

        [Get("/courier")]
        Task<ListDto<CourierDocumentDto>> List(CourierDocumentFilterDto filter);

        [Put("/courier/{id}/income-shipping-status")]
        Task UpdateIncomeAndShippingStatus(long id);

        [Put("/courier/{id}/date-print-outcome-label")]
        Task UpdateDatePrintOutcomeLabel(long id);

        [Put("/courier/{id}/convert-advice")]
        Task ConvertAdvice(long id);
    }
}
