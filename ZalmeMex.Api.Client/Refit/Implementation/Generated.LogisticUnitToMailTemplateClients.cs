/*
 * Implements five client interfaces (logistic units, logistic unit features, machines, mail
 * messages and mail templates) as thin Refit proxies over HTTP. Every method here boxes its
 * parameters into an object array, asks the shared IRequestBuilder for the request function
 * matching an interface method name and parameter type list, invokes that function with the stored
 * HttpClient, and casts the returned object to the declared Task type. Many operations appear
 * twice, once public and once as an explicit interface implementation, and both forms pass the
 * same name and types, so they send the same request. The name and type list are resolved at run
 * time, so any mismatch with the interface only shows up when the method is called.
 */
using global::System;
using global::System.Diagnostics;
using global::Refit;
using global::ZalmeMex.ServiceInterfaces.AuthenticateService;
using global::ZalmeMex.ServiceInterfaces.BoxService;
using global::ZalmeMex.ServiceInterfaces.BrandService;
using global::ZalmeMex.ServiceInterfaces.ColorService;
using global::ZalmeMex.ServiceInterfaces.ConsignmentService;
using global::ZalmeMex.ServiceInterfaces.ContactService;
using global::ZalmeMex.ServiceInterfaces.CountryService;
using global::ZalmeMex.ServiceInterfaces.CourierDocumentService;
using global::ZalmeMex.ServiceInterfaces.CurrencyService;
using global::ZalmeMex.ServiceInterfaces.CustomFieldService;
using global::ZalmeMex.ServiceInterfaces.CustomerService;
using global::ZalmeMex.ServiceInterfaces.Dashboard;
using global::ZalmeMex.ServiceInterfaces.DocumentType;
using global::ZalmeMex.ServiceInterfaces.DriverService;
using global::ZalmeMex.ServiceInterfaces.EventService;
using global::ZalmeMex.ServiceInterfaces.GoodReceiptService;
using global::ZalmeMex.ServiceInterfaces.GoodsIssueOrder;
using global::ZalmeMex.ServiceInterfaces.GoodsIssueOrder.Dto;
using global::ZalmeMex.ServiceInterfaces.GoodsIssueOrderControl;
using global::ZalmeMex.ServiceInterfaces.GrossCalculationType;
using global::ZalmeMex.ServiceInterfaces.InventorySheet;
using global::ZalmeMex.ServiceInterfaces.IntegrationLogsEngine;
using global::ZalmeMex.ServiceInterfaces.InventoryEntry;
using global::ZalmeMex.ServiceInterfaces.InventoryJournal;
using global::ZalmeMex.ServiceInterfaces.ItemService;
using global::ZalmeMex.ServiceInterfaces.LabelPrintingProviderSettingService;
using global::ZalmeMex.ServiceInterfaces.LanguageService;
using global::ZalmeMex.ServiceInterfaces.LocationGroup;
using global::ZalmeMex.ServiceInterfaces.LocationService;
using global::ZalmeMex.ServiceInterfaces.LogisticUnitService;
using global::ZalmeMex.ServiceInterfaces.ShipmentService;
using global::ZalmeMex.ServiceInterfaces.TruckingOrderService;
using global::ZalmeMex.ServiceInterfaces.LoginInfoService;
using global::ZalmeMex.ServiceInterfaces.LostDamageReportService;
using global::ZalmeMex.ServiceInterfaces.MailService;
using global::ZalmeMex.ServiceInterfaces.MeasureUnitService;
using global::ZalmeMex.ServiceInterfaces.MovementTypeService;
using global::ZalmeMex.ServiceInterfaces.MovementTypeService.Dto;
using global::ZalmeMex.ServiceInterfaces.OwnerService;
using global::ZalmeMex.ServiceInterfaces.PermissionService;
using global::ZalmeMex.ServiceInterfaces.Production;
using global::ZalmeMex.ServiceInterfaces.PackagingUnitService;
using global::ZalmeMex.ServiceInterfaces.PasswordPolicyService;
using global::ZalmeMex.ServiceInterfaces.PickupService;
using global::ZalmeMex.ServiceInterfaces.PrintService;
using global::ZalmeMex.ServiceInterfaces.PrintTemplatesService;
using global::ZalmeMex.ServiceInterfaces.PrinterHardwareService;
using global::ZalmeMex.ServiceInterfaces.ProcessFlowService;
using global::ZalmeMex.ServiceInterfaces.ProductionRouteService;
using global::ZalmeMex.ServiceInterfaces.ProductionRouteService.Dto;
using global::ZalmeMex.ServiceInterfaces.ReferenceDocumentTypeService;
using global::ZalmeMex.ServiceInterfaces.ReportsService;
using global::ZalmeMex.ServiceInterfaces.ReportsService.Dto;
using global::ZalmeMex.ServiceInterfaces.ReservedArea;
using global::ZalmeMex.ServiceInterfaces.ReservedAreaStock;
using global::ZalmeMex.ServiceInterfaces.Setting;
using global::ZalmeMex.ServiceInterfaces.ShipViaService;
using global::ZalmeMex.ServiceInterfaces.ShippingAgentAccount;
using global::ZalmeMex.ServiceInterfaces.LocationCategory;
using global::ZalmeMex.ServiceInterfaces.InspectionType;
using global::ZalmeMex.ServiceInterfaces.ShippingAgentAccount.ShippingAgentAccount;
using global::ZalmeMex.ServiceInterfaces.StockModification;
using global::ZalmeMex.ServiceInterfaces.StockStatus;
using global::ZalmeMex.ServiceInterfaces.StorageType;
using global::ZalmeMex.ServiceInterfaces.SupplierService;
using global::ZalmeMex.ServiceInterfaces.SupplierService.Dto;
using global::ZalmeMex.ServiceInterfaces.TaskExecutionService;
using global::ZalmeMex.ServiceInterfaces.TaskExecutionService.Dto;
using global::ZalmeMex.ServiceInterfaces.TransferCase;
using global::ZalmeMex.ServiceInterfaces._3Pl.AccountAccessRight;
using global::ZalmeMex.ServiceInterfaces._3Pl.AccountDashboard;
using global::ZalmeMex.ServiceInterfaces._3Pl.Features;
using global::ZalmeMex.ServiceInterfaces.ShippedConsignment;
using global::ZalmeMex.ServiceInterfaces.ShippedConsignment.Dto;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Net.Http;
using global::System.Net.Http.Headers;
using global::System.Reactive;
using global::System.Text;
using global::System.Text.Json;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::ZalmeMex.Common.Services.ApiExceptions.Interfaces;

namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesILogisticUnitClient : global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient
        {
            /// <inheritdoc />
            public Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> ShippingAdvised(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto parameters)
            {
                // The object array must keep the same order as the Type array and the interface
                // method's parameters, because Refit binds arguments by position.
                var arguments = new object[] { parameters };
                // BuildRestResultFuncForMethod returns a function from HttpClient and argument
                // array to object. The cast to Task<ICollection<LogisticUnitDto>> only succeeds
                // when the interface method declares exactly that return type, since Refit builds
                // the result task from the interface signature.
                return ((Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("ShippingAdvised", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto) })(Client, arguments));
            }
    
            /// <inheritdoc />
            public Task UpdateMixUnit(long id, long? mixUnitId)
            {
                // A long? without a value is boxed as a null reference, so the array can hold null
                // in its second slot. Whether the parameter is then omitted or sent depends on the
                // binding Refit reads from the interface attributes.
                var arguments = new object[] { id, mixUnitId };
                // typeof(long?) is passed rather than typeof(long), because the lookup compares
                // against the interface parameter types and a plain long would not match this
                // signature.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMixUnit", new Type[] { typeof(long), typeof(long?) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>> SerialNumbers(long id)
            {
                // The single id is boxed into the array; the route placeholder or query binding
                // for it comes from the interface method's attributes.
                var arguments = new object[] { id };
                // The result is cast to IList rather than ICollection, matching this method's
                // interface return type; using the wrong collection interface here would throw at
                // the cast.
                return (Task<IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>>)requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> ListPost(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto filter)
            {
                // ListPost takes the same LogisticUnitFilterDto as List, but the different method
                // name picks a different interface method and so its own HTTP verb and route.
                var arguments = new object[] { filter };
                // The returned ListDto wraps the deserialized LogisticUnitDto page; its shape
                // depends on ListDto, which is not defined in this class.
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Reachable only through an ILogisticUnitClient reference. The class exposes no public
            /// List here, so callers holding the concrete type cannot call it directly.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.List(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto filter)
            {
                // The filter is the only argument; how it is serialized (query string or body) is
                // decided by the interface attributes, not here.
                var arguments = new object[] { filter };
                // Looks up the interface method named List with one LogisticUnitFilterDto
                // parameter; no other List overload is involved here.
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Uses the same filter type as List but returns LogisticUnitHistoryDto items, so a
            /// single filter object can drive both the current and the archived queries.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitHistoryDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.ArchiveList(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto filter)
            {
                var arguments = new object[] { filter };
                // The cast targets ListDto<LogisticUnitHistoryDto>; if the interface returned
                // LogisticUnitDto here instead, this line would fail at run time.
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitHistoryDto>>)requestBuilder.BuildRestResultFuncForMethod("ArchiveList", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Returns the new entity's id as a long deserialized from the response body.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.Create(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto dto)
            {
                // The DTO reference is placed in the array as-is, without copying, so changes made
                // to it before the request is serialized would be sent.
                var arguments = new object[] { dto };
                // Task<long> is the task Refit builds for a long result; a response body that
                // cannot be read as a number makes the awaited task fail rather than this cast.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Update returns a plain Task, so callers only learn success or failure, with no
            /// response content.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.Update(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto dto)
            {
                // The id comes first and the DTO second, matching the Type array on the next line;
                // swapping them would break the positional binding.
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto) })(Client, arguments);
            }
    
            /// <summary>
            /// One(long) and One(string) share a name, so this overload is told apart only by the
            /// Type array containing typeof(long).
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.One(long id)
            {
                var arguments = new object[] { id };
                // For example, One(42) looks up "One" with { typeof(long) } and binds 42, while
                // One("A-1") reaches the string overload below.
                return (Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>)requestBuilder.BuildRestResultFuncForMethod("One", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Looks a logistic unit up by its string reference instead of its numeric id.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.One(string reference)
            {
                // A null reference is stored as null in the array; the overload is still chosen
                // from the Type array, not from the runtime value.
                var arguments = new object[] { reference };
                // Passing typeof(string) selects this overload; with an empty or wrong Type array
                // Refit could not tell the two One methods apart.
                return (Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>)requestBuilder.BuildRestResultFuncForMethod("One", new Type[] { typeof(string) })(Client, arguments);
            }
    
            /// <summary>
            /// Like Update, the result carries no data; the awaited task completes or faults.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.Delete(long id)
            {
                var arguments = new object[] { id };
                // The lookup key is "Delete" with one long parameter, matching the interface
                // method.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Returns one LogisticUnitFeatureDto for the given logistic unit id, deserialized from
            /// the response.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.SuggestedFeature(long id)
            {
                var arguments = new object[] { id };
                // The cast must match the interface's Task<LogisticUnitFeatureDto> exactly.
                return (Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto>)requestBuilder.BuildRestResultFuncForMethod("SuggestedFeature", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public ShippingAdvised above; it builds an identical
            /// argument array and lookup, so both routes send the same request.
            /// </summary>
            Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.ShippingAdvised(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto parameters)
            {
                var arguments = new object[] { parameters };
                return (Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("ShippingAdvised", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public UpdateMixUnit, with the same nullable handling of
            /// mixUnitId.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.UpdateMixUnit(long id, long? mixUnitId)
            {
                var arguments = new object[] { id, mixUnitId };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMixUnit", new Type[] { typeof(long), typeof(long?) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SerialNumbers; both return
            /// IList&lt;LogisticUnitSerialNumberDto&gt;.
            /// </summary>
            Task<IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.SerialNumbers(long id)
            {
                var arguments = new object[] { id };
                return (Task<IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>>)requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public ListPost, keyed by the same name and parameter
            /// type.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient.ListPost(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto) })(Client, arguments);
            }
        }


        /// <summary>
        /// Refit proxy for ILogisticUnitFeatureClient. The attributes keep it out of coverage
        /// reports, make the debugger step over it, and hide it from IntelliSense, so callers
        /// should reach it through the interface.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesILogisticUnitFeatureClient : global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitFeatureClient
        {
            /// <summary>
            /// Supplies the per-method request functions. It is set once in the constructor and
            /// read by every call in the class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesILogisticUnitFeatureClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The HttpClient is kept as given, not wrapped, so its base address, default
                // headers and handlers apply to every request sent through this instance.
                Client = client;
                // Neither argument is checked for null here; a null builder would only fail when
                // the first method runs.
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto>> List()
            {
                // An empty array matches a parameterless interface method; Refit still expects an
                // array, not null.
                var arguments = new object[] {  };
                // The empty Type array selects the List overload without parameters.
                return ((Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments));
            }
    
            /// <inheritdoc />
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto dto)
            {
                // Returns the id of the created feature as a long.
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto dto)
            {
                // The id and DTO order must match the Type array on the next line.
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // Boxes the id for the Delete lookup.
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public List; identical empty arguments and lookup.
            /// </summary>
            Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto>> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitFeatureClient.List()
            {
                var arguments = new object[] {  };
                // The same empty Type array as the public List, so both resolve to one interface
                // method.
                return (Task<ICollection<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Create.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitFeatureClient.Create(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto dto)
            {
                var arguments = new object[] { dto };
                // The same lookup key as the public Create, so the two produce the same request.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Update.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitFeatureClient.Update(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto dto)
            {
                var arguments = new object[] { id, dto };
                // The same positional order of id then DTO as the public Update.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.ILogisticUnitFeatureClient.Delete(long id)
            {
                var arguments = new object[] { id };
                // The result is a plain Task carrying no data.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments);
            }
        }

        /// <summary>
        /// Refit proxy for IMachineClient, with the same construction and per-call pattern as the
        /// other clients here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMachineClient : global::ZalmeMex.Api.Client.Interfaces.IMachineClient
        {
            /// <summary>
            /// Supplies the request functions for the machine endpoints; assigned once in the
            /// constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIMachineClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores the HttpClient that every machine call in this class sends through.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.Production.MachineListDto> FindAll(global::ZalmeMex.ServiceInterfaces.Production.MachineFilterDto filter)
            {
                // FindAll takes a MachineFilterDto and returns a MachineListDto, a dedicated list
                // type rather than the generic ListDto used by the logistic unit client.
                var arguments = new object[] { filter };
                return ((Task<global::ZalmeMex.ServiceInterfaces.Production.MachineListDto>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineFilterDto) })(Client, arguments));
            }
    
            /// <inheritdoc />
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.Production.MachineDto dto)
            {
                // The id and DTO order matches the Type array on the next line and the interface
                // signature.
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.Production.MachineDto dto)
            {
                // Returns the created machine's id as a long.
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // Boxes the id for the Delete lookup.
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public FindAll, with the same argument and lookup.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.Production.MachineListDto> global::ZalmeMex.Api.Client.Interfaces.IMachineClient.FindAll(global::ZalmeMex.ServiceInterfaces.Production.MachineFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.Production.MachineListDto>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineFilterDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Update.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMachineClient.Update(long id, global::ZalmeMex.ServiceInterfaces.Production.MachineDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Create.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMachineClient.Create(global::ZalmeMex.ServiceInterfaces.Production.MachineDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.MachineDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMachineClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments);
            }
        }

        /// <summary>
        /// Refit proxy for IMailMessageClient. Every operation here returns a plain Task, so the
        /// caller learns only completion or failure, never response data.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMailMessageClient : global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient
        {
            /// <summary>
            /// Request builder used for all mail operations of this instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIMailMessageClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores the HttpClient that all mail requests go through.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task SendEmail(global::ZalmeMex.ServiceInterfaces.MailService.MailSettingDto settings, string toMail, string subject, string body)
            {
                // Three of the four parameters are strings, so the Type array cannot catch a
                // swapped toMail, subject or body. Only the argument order keeps them in their
                // right slots.
                var arguments = new object[] { settings, toMail, subject, body };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendEmail", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailSettingDto), typeof(string), typeof(string), typeof(string) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task SendAlternateEmailDbSettings(string toMail, string subject, string body)
            {
                // Same three string arguments as SendEmail, without MailSettingDto; the settings
                // to use are not passed from the client.
                var arguments = new object[] { toMail, subject, body };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendAlternateEmailDbSettings", new Type[] { typeof(string), typeof(string), typeof(string) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task SendMinMaxStockAbbreviations(global::ZalmeMex.ServiceInterfaces.Worker.MailSendStockConfigDto config)
            {
                // Sends a MailSendStockConfigDto, a type from the Worker namespace.
                var arguments = new object[] { config };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendMinMaxStockAbbreviations", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Worker.MailSendStockConfigDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task SendShipOrderNotifications(global::ZalmeMex.ServiceInterfaces.Worker.WorkerConfigShipOrderNotificationDto config)
            {
                // The config object is the only argument; its serialization is decided by the
                // interface binding.
                var arguments = new object[] { config };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendShipOrderNotifications", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Worker.WorkerConfigShipOrderNotificationDto) })(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task SendCourierTrackingNumber(long courierDocumentId)
            {
                // Takes only a courier document id; what is mailed for it is decided by the
                // receiving endpoint.
                var arguments = new object[] { courierDocumentId };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendCourierTrackingNumber", new Type[] { typeof(long) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SendEmail, with the same argument order.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient.SendEmail(global::ZalmeMex.ServiceInterfaces.MailService.MailSettingDto settings, string toMail, string subject, string body)
            {
                var arguments = new object[] { settings, toMail, subject, body };
                // Uses the same four-entry Type array as the public SendEmail, so both resolve to
                // one interface method.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendEmail", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailSettingDto), typeof(string), typeof(string), typeof(string) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SendAlternateEmailDbSettings.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient.SendAlternateEmailDbSettings(string toMail, string subject, string body)
            {
                var arguments = new object[] { toMail, subject, body };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendAlternateEmailDbSettings", new Type[] { typeof(string), typeof(string), typeof(string) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SendMinMaxStockAbbreviations.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient.SendMinMaxStockAbbreviations(global::ZalmeMex.ServiceInterfaces.Worker.MailSendStockConfigDto config)
            {
                var arguments = new object[] { config };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendMinMaxStockAbbreviations", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Worker.MailSendStockConfigDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SendShipOrderNotifications.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient.SendShipOrderNotifications(global::ZalmeMex.ServiceInterfaces.Worker.WorkerConfigShipOrderNotificationDto config)
            {
                var arguments = new object[] { config };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendShipOrderNotifications", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Worker.WorkerConfigShipOrderNotificationDto) })(Client, arguments);
            }
    
            /// <summary>
            /// Explicit counterpart of the public SendCourierTrackingNumber.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMailMessageClient.SendCourierTrackingNumber(long courierDocumentId)
            {
                var arguments = new object[] { courierDocumentId };
                // Completes without a value once the request succeeds.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendCourierTrackingNumber", new Type[] { typeof(long) })(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIMailTemplateClient : global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient
        {
            /// <summary>
            /// Request builder for the mail template endpoints; assigned once in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIMailTemplateClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores the HttpClient used by List and Create.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task<ICollection<global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto>> List(bool includeRemoved)
            {
                // The bool is boxed like the ids elsewhere; includeRemoved is passed as given,
                // with no default applied here.
                var arguments = new object[] { includeRemoved };
                // Casts to Task<ICollection<MailTemplateDto>>, the return type this List declares.
                return ((Task<ICollection<global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(bool) })(Client, arguments));
            }
    
            /// <inheritdoc />
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto dto)
            {
                // Returns the new template's id as a long, in the same way as the other Create
                // methods here.
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto) })(Client, arguments);
            }
        }
    }
}
