/*
 * Refit contract for recipients: listing by GET or POST, CRUD, import, synchronizing from
 * suppliers, managing shipping addresses, lookup by tax number and reading invoices. Refit binds
 * id into the route and sends [Body] values as JSON.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.InvoiceService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IRecipientClient
    {
        [Get("/recipients")]
        Task<ListDto<RecipientDto>> List(RecipientFilterDto filter);

        [Get("/recipients/{id}")]
        Task<RecipientDto> Get(long id);

        [Post("/recipients")]
        Task<long> Create([Body] RecipientDto dto);

        [Post("/recipients/import")]
        Task<long> Import([Body] ImportSupplierRecipientDto dto);

        [Put("/recipients/{id}")]
        Task Update(long id, [Body] RecipientDto dto);

        [Delete("/recipients/{id}")]
        Task Delete(long id);

        /// <summary>
        /// No arguments and no body; only the route is sent.
        /// </summary>
        [Post("/recipients/synchronize-from-suppliers")]
        Task SynchronizeFromSuppliers();

        [Get("/recipients/{id}/shipping-addresses")]
        Task<IList<ShippingAddressDto>> ShippingAddresses(long id);

        /// <summary>
        /// Sends the whole address collection as one PUT body for the recipient id.
        /// </summary>
        [Put("/recipients/{id}/shipping-addresses")]
        Task UpdateShippingAddresses(long id, [Body] ICollection<ShippingAddressDto> addresses);
        /// <summary>
        /// The body is a bare long id serialized as JSON, not a DTO.
        /// </summary>
        [Put("/recipients/{id}/add-shipping-address")]
        Task AddShippingAddress(long id, [Body] long shippingAddressId);

        [Post("/recipients/list")]
        Task<ListDto<RecipientDto>> ListPost([Body] RecipientFilterDto filter);

        /// <summary>
        /// taxNumber goes in the query string; unlike Get, no recipient id is involved.
        /// </summary>
        [Get("/recipients/gus")]
        Task<RecipientDto> GetFromGus([Query] string taxNumber);

        [Get("/recipients/{id}/invoices")]
        Task<IList<InvoiceDto>> Invoices(long id);
    }
}
