/*
 * Exposes the two ISetupClient operations as HTTP calls: IsSetup returns a bool from the server,
 * and Setup sends a login and a password. Each method packs its parameters into an object array
 * and has the Refit request builder resolve the request function for its name and parameter types.
 * It runs that function on Client and casts the result to its Task type. The public methods and
 * the explicit ISetupClient implementations have identical bodies, so both call paths issue the
 * same requests.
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
        class ZalmeMexApiClientInterfacesISetupClient
            : ISetupClient
        {
            /// <summary>
            /// Turns a method name plus parameter types into a function that performs the HTTP
            /// request; it is set once in the constructor and shared by every method.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Every request function runs on this client, so its configuration applies to all
            /// calls made through this instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores both dependencies as given; nothing is validated here, so a null value only
            /// surfaces when a method is first called.
            /// </summary>
            public ZalmeMexApiClientInterfacesISetupClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public Task<bool> IsSetup()
            {
                var arguments = new object[] {  };
                // Empty arrays match the parameterless IsSetup; the awaited result is the bool
                // that the request function yields for the response.
                return (Task<bool>)requestBuilder.BuildRestResultFuncForMethod("IsSetup", new Type[] {  } )(Client, arguments);
            }
            public Task Setup(
                string login, string password)
            {
                // Both parameters are strings, so the Type array cannot catch a swap: login must
                // stay first and password second, or each value would bind to the other parameter
                // of the Setup request.
                var arguments = new object[] { login, password };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Setup", new Type[] { typeof(string), typeof(string)} )(Client, arguments);
            }
            /// <summary>
            /// Reached through an ISetupClient reference; it repeats the public IsSetup, so an edit
            /// to one request must be mirrored in the other.
            /// </summary>
            Task<bool> ISetupClient.IsSetup()
            {
                var arguments = new object[] {  };
                return (Task<bool>)requestBuilder.BuildRestResultFuncForMethod("IsSetup", new Type[] {  } )(Client, arguments);
            }
            Task ISetupClient.Setup(
                string login, string password)
            {
                var arguments = new object[] { login, password };
                // Same two-string lookup and argument order as the public Setup.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Setup", new Type[] { typeof(string), typeof(string)} )(Client, arguments);
            }
        }
    }
}
