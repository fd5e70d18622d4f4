using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Api.Client.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Api.Client.Interfaces.Mobile
{
    /// <summary>
    /// Refit contract for handheld shipping operations; parameters without a route placeholder or
    /// [Body] are sent as query string values.
    /// </summary>
    public interface IMobileShippingDocumentClient
    {
        [Post(Resource.ShippingDocumentSplitPositionItem)]
        Task SplitPositionItem(long itemId, decimal quantity);

        [Post(Resource.ShippingDocumentConnectPackageToItem)]
        Task PositionItemConnectPackage(long itemId, ShippingPositionItemConnectPackageDto data);

        /// <summary>
        /// Returns the messages that would block closing, so call it before Close and treat an
        /// empty list as ready.
        /// </summary>
        [Post(Resource.ShippingDocumentCheckClose)]
        Task<List<string>> CheckClose(long id);

        [Post(Resource.ShippingDocumentDoubleCheck)]
        Task DoubleCheck(long id);

        [Post(Resource.Close)]
        Task Close(long id);

        [Post(Resource.Finish)]
        Task Finish(long id);

        [Get(Resource.ShippingDocumentOpenPackage)]
        Task<ShippingPackageDto> OpenPackage(long id, long userId);
        
        [Post(Resource.ShippingDocumentAddOptimalPackage)]
        Task<List<long>> AddOptimalPackage(long id);
        
        /// <summary>
        /// Returns the id of the new package; weightBrutto may be null and is then left out of the
        /// request.
        /// </summary>
        [Post(Resource.ShippingDocumentAddPackageToPosition)]
        Task<long> AddPackage(long id, string materialReference, string packageReference, decimal? weightBrutto);

        [Post(Resource.ShippingDocumentCancelPositionItem)]
        Task CancelPositionItem(long itemId);
    }
}
