/*
 * Exposes the ISettingClient settings operations as HTTP calls. Each method packs its parameters
 * into an object array and asks the Refit request builder for the request function that matches
 * the method name and parameter types. It then runs that function on the stored HttpClient and
 * casts the result to the method's Task type. Every operation has a public method and an explicit
 * ISettingClient implementation with the same body, so callers holding the class and callers
 * holding the interface send the same request. The methods share only the client and builder and
 * need no call order.
 */
using Newtonsoft.Json;
using Refit;
using System;
using System.Collections.Generic;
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
        partial class ZalmeMexApiClientInterfacesISettingClient
            : ISettingClient
        {
            /// <summary>
            /// Keeps the HttpClient and request builder that every method below uses unchanged; a
            /// null builder would make each later call throw NullReferenceException before any
            /// request is sent.
            /// </summary>
            public ZalmeMexApiClientInterfacesISettingClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public Task<string> DynamicText(
                string name)
            {
                // The builder matches arguments to the interface parameters by position, so this
                // array must follow the order of the Type array on the next line.
                var arguments = new object[] { name };
                // The builder returns a function rather than a task; calling it with Client and
                // the arguments starts the request, and the object it returns is cast to
                // Task<string>, which throws InvalidCastException if the function produced another
                // type.
                return (Task<string>)requestBuilder.BuildRestResultFuncForMethod("DynamicText", new Type[] { typeof(string)} )(Client, arguments);
            }
            public Task SetDynamicText(
                string name, string value)
            {
                // Both values are strings, so a swapped order would still match the Type array yet
                // send name as value and value as name.
                var arguments = new object[] { name, value };
                // The plain Task carries no response value; awaiting it only reports completion or
                // the fault of the request.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SetDynamicText", new Type[] { typeof(string), typeof(string)} )(Client, arguments);
            }
            public Task<ICollection<DbSettingDto>> DbSettings()
            {
                var arguments = new object[] {  };
                // Empty argument and Type arrays select the parameterless DbSettings signature.
                return (Task<ICollection<DbSettingDto>>)requestBuilder.BuildRestResultFuncForMethod("DbSettings", new Type[] {  } )(Client, arguments);
            }
            public Task SaveDbSettings(
                ICollection<DbSettingDto> settings)
            {
                var arguments = new object[] { settings };
                // The Type array names the declared ICollection<DbSettingDto> rather than the
                // runtime type of settings, so a List or an array passed in still resolves to this
                // signature.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveDbSettings", new Type[] { typeof(ICollection<DbSettingDto>)} )(Client, arguments);
            }
            public Task<MultipickingSettingsDto> MultipickingSettings()
            {
                var arguments = new object[] {  };
                // This uses the same empty-array lookup as DbSettings, keyed by the name
                // MultipickingSettings, and the cast yields the settings object that the request
                // function returns.
                return (Task<MultipickingSettingsDto>)requestBuilder.BuildRestResultFuncForMethod("MultipickingSettings", new Type[] {  } )(Client, arguments);
            }
            public Task SaveMultipickingSettings(
                MultipickingSettingsDto settings)
            {
                var arguments = new object[] { settings };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveMultipickingSettings", new Type[] { typeof(MultipickingSettingsDto)} )(Client, arguments);
            }
            /// <summary>
            /// Reached when the object is used through ISettingClient; the body repeats the public
            /// DynamicText, so a change to either request must be copied to its twin or the two
            /// call paths will send different requests.
            /// </summary>
            Task<string> ISettingClient.DynamicText(
                string name)
            {
                var arguments = new object[] { name };
                return (Task<string>)requestBuilder.BuildRestResultFuncForMethod("DynamicText", new Type[] { typeof(string)} )(Client, arguments);
            }
            Task ISettingClient.SetDynamicText(
                string name, string value)
            {
                var arguments = new object[] { name, value };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SetDynamicText", new Type[] { typeof(string), typeof(string)} )(Client, arguments);
            }
            /// <summary>
            /// Interface twin of DbSettings, with the same empty arrays and the same cast.
            /// </summary>
            Task<ICollection<DbSettingDto>> ISettingClient.DbSettings()
            {
                var arguments = new object[] {  };
                return (Task<ICollection<DbSettingDto>>)requestBuilder.BuildRestResultFuncForMethod("DbSettings", new Type[] {  } )(Client, arguments);
            }
            /// <summary>
            /// Interface twin of SaveDbSettings; the collection is passed through in a one-element
            /// array exactly as in the public method.
            /// </summary>
            Task ISettingClient.SaveDbSettings(
                ICollection<DbSettingDto> settings)
            {
                var arguments = new object[] { settings };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveDbSettings", new Type[] { typeof(ICollection<DbSettingDto>)} )(Client, arguments);
            }
            Task<MultipickingSettingsDto> ISettingClient.MultipickingSettings()
            {
                var arguments = new object[] {  };
                return (Task<MultipickingSettingsDto>)requestBuilder.BuildRestResultFuncForMethod("MultipickingSettings", new Type[] {  } )(Client, arguments);
            }
            /// <summary>
            /// Interface twin of SaveMultipickingSettings, resolved by the MultipickingSettingsDto
            /// parameter type.
            /// </summary>
            Task ISettingClient.SaveMultipickingSettings(
                MultipickingSettingsDto settings)
            {
                var arguments = new object[] { settings };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveMultipickingSettings", new Type[] { typeof(MultipickingSettingsDto)} )(Client, arguments);
            }
        }
    }
}
