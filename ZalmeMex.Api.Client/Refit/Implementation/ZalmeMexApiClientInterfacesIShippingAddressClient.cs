/*
 * Exposes the IShippingAddressClient address operations as HTTP calls: Create sends a
 * ShippingAddressDto and returns a long, Update sends an id with a dto, and One fetches a dto by
 * id. Each method packs its parameters into an object array and asks the Refit request builder for
 * the request function matching its name and parameter types. It runs that function on Client and
 * casts the result to the declared Task type. Public methods and explicit interface
 * implementations share identical bodies, so either call path sends the same request.
 */
using Newtonsoft.Json;
using Refit;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;
using ZalmeMex.Api.ClientRefitInternalGenerated;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.CataloguesManagement;
using ZalmeMex.Common.Enums.CommonManagement;
using ZalmeMex.Common.Enums.LocationManagement;
using ZalmeMex.Common.Enums.MaterialManagement;
using ZalmeMex.Common.Enums.Security;
using ZalmeMex.Common.Enums.ShipmentOut;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Extensions;
using ZalmeMex.Common.General;
using ZalmeMex.Common.MaterialSku;
using ZalmeMex.Common.Messages;
using ZalmeMex.Common.Models;
using ZalmeMex.Common.Shipment;
using ZalmeMex.Common.ShipmentOut;
using ZalmeMex.Common.Tool;
using ZalmeMex.ServiceInterfaces.Banking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryNoteService;
using ZalmeMex.ServiceInterfaces.Dictionaries;
using ZalmeMex.ServiceInterfaces.Document;
using ZalmeMex.ServiceInterfaces.LocationTypes;
using ZalmeMex.ServiceInterfaces.Logging;
using ZalmeMex.ServiceInterfaces.MaterialGroupService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PrintDeviceProxy;
using ZalmeMex.ServiceInterfaces.ProductionOrderService;
using ZalmeMex.ServiceInterfaces.ProductionOrderService.Base;
using ZalmeMex.ServiceInterfaces.PurchaseOrderService;
using ZalmeMex.ServiceInterfaces.SettingService;
using ZalmeMex.ServiceInterfaces.Shelf;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockDocumentService;
using ZalmeMex.ServiceInterfaces.StockService;
using ZalmeMex.ServiceInterfaces.SupplierReceiptService;
using ZalmeMex.ServiceInterfaces.UserService;
namespace Refit.Implementation {
    #pragma warning disable
    
    /// <inheritdoc />
    static partial class Generated
    {
        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesIShippingAddressClient
            : IShippingAddressClient
        {
            /// <summary>
            /// Resolves method name and parameter types into request functions; it is set once by
            /// the constructor and read by every method.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Keeps the given HttpClient and builder without checks; all later requests depend on
            /// both.
            /// </summary>
            public ZalmeMexApiClientInterfacesIShippingAddressClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public Task<long> Create(
                ShippingAddressDto dto)
            {
                // The dto is the only argument, and typeof(ShippingAddressDto) selects the Create
                // signature; the awaited long is whatever value the request function yields from
                // the response.
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ShippingAddressDto)} )(Client, arguments);
            }
            public Task Update(
                long id, ShippingAddressDto dto)
            {
                // The long id is boxed into the object array, so Update(7, dto) passes {7L, dto}
                // against the types {long, ShippingAddressDto}; the order of both arrays must
                // match the interface parameters.
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ShippingAddressDto)} )(Client, arguments);
            }
            public Task<ShippingAddressDto> One(
                long id)
            {
                // The single long selects One; One(42) sends {42L}, and the awaited result is the
                // ShippingAddressDto that the request function returns.
                var arguments = new object[] { id };
                return (Task<ShippingAddressDto>)requestBuilder.BuildRestResultFuncForMethod("One", new Type[] { typeof(long)} )(Client, arguments);
            }
            /// <summary>
            /// Used when the object is held as IShippingAddressClient; the body copies the public
            /// Create, so both must change together or the two call paths would send different
            /// requests.
            /// </summary>
            Task<long> IShippingAddressClient.Create(
                ShippingAddressDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ShippingAddressDto)} )(Client, arguments);
            }
            Task IShippingAddressClient.Update(
                long id, ShippingAddressDto dto)
            {
                var arguments = new object[] { id, dto };
                // Same boxed id and dto pair as the public Update.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ShippingAddressDto)} )(Client, arguments);
            }
            Task<ShippingAddressDto> IShippingAddressClient.One(
                long id)
            {
                var arguments = new object[] { id };
                return (Task<ShippingAddressDto>)requestBuilder.BuildRestResultFuncForMethod("One", new Type[] { typeof(long)} )(Client, arguments);
            }
        }
    }
}
