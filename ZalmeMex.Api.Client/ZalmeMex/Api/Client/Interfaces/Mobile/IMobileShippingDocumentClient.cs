/*
 * Refit contract for mobile shipping-document actions. Every route comes from constants in
 * Resource, so which parameters fill route segments and which become query values depends on those
 * templates.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Api.Client.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Api.Client.Interfaces.Mobile
{
    public interface IMobileShippingDocumentClient
    {
        /// <summary>
        /// The quantity is the request body as a bare decimal, while itemId is left to the Resource
        /// template.
        /// </summary>
        [Post(Resource.ShippingDocumentSplitPositionItem)]
        Task SplitPositionItem(long itemId, [Body] decimal quantity);

        [Put(Resource.ShippingDocumentConnectPackageToItem)]
        Task PositionItemConnectPackage(long itemId, [Body] ShippingPositionItemConnectPackageDto data);

        /// <summary>
        /// A PUT that returns a list of strings, the only call in this contract that returns text.
        /// </summary>
        [Put(Resource.ShippingDocumentCheckClose)]
        Task<List<string>> CheckClose(long id);

        [Put(Resource.ShippingDocumentDoubleCheck)]
        Task DoubleCheck(long id);

        [Put(Resource.Close)]
        Task Close(long id);

        [Put(Resource.Finish)]
        Task Finish(long id);

        [Get(Resource.ShippingDocumentOpenPackage)]
        Task<ShippingPackageDto> OpenPackage(long id, long userId);
        
        [Put(Resource.ShippingDocumentAddOptimalPackage)]
        Task<List<long>> AddOptimalPackage(long id);
        
        [Put(Resource.ShippingDocumentAddPackageToPosition)]
        Task<long> AddPackage(long id, string materialReference, string packageReference, decimal? weightBrutto);

        [Put(Resource.ShippingDocumentCancelPositionItem)]
        Task CancelPositionItem(long itemId);
    }
}
