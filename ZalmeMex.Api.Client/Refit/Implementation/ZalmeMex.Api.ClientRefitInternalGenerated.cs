/*
 * Implements an authentication client and an analysis client over HTTP by handing every interface
 * call to a Refit IRequestBuilder. Each method copies its arguments into an object array and asks
 * the builder for a request function, keyed by the interface method's name and its parameter
 * types. It then runs that function with the HttpClient and the array, and casts the returned
 * object to the method's declared Task type. Each client holds only the HttpClient and builder
 * given to its constructor, so calls share no other state and need no set order. A Preserve
 * attribute declared at the end, which has no behavior of its own, is placed on the container and
 * on both client classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

using Refit;

using Newtonsoft.Json;

namespace Refit.Implementation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        #pragma warning disable 1591
        
        /// <summary>
        /// Maps each IAuthApi member to an HTTP request. EditorBrowsable(Never) keeps the class out
        /// of IntelliSense, and DebuggerNonUserCode makes the debugger step over its bodies.
        /// </summary>
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ExcludeFromCodeCoverage]
        class ZalmeMexApiClientIAuthApi : global::ZalmeMex.Api.Client.IAuthApi
        {
            
            /// <summary>
            /// Stores both dependencies without checks, so a null builder fails only on the first
            /// call, as a NullReferenceException, and not here. The class never disposes the
            /// HttpClient, so the code that created it keeps ownership and must keep it alive while
            /// this client is in use.
            /// </summary>
            public ZalmeMexApiClientIAuthApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// Every method passes this client to the builder's request function, so its
            /// BaseAddress, default headers and Timeout apply to every request sent from here.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            
            /// <summary>
            /// The builder resolves method names to request functions, and it is the only source of
            /// request behavior in this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// The ApiResponse wrapper lets the caller read the status code and error from the
            /// result, so with Refit's defaults a failed sign-in comes back as an unsuccessful
            /// response and is not thrown.
            /// </summary>
            public Task<ApiResponse<global::ZalmeMex.ServiceInterfaces.UserService.UserToken>> SignIn(global::ZalmeMex.ServiceInterfaces.UserService.AuthenticationPayload payload, global::System.Threading.CancellationToken cancellationToken)
            {
                
                // The numeric suffix on these locals is the slot each one takes in the argument
                // array below, so payload goes to index 0.
                var arg_payload_0 = payload;

                // Refit recognises a CancellationToken argument and uses it to cancel the HTTP
                // call, not to write it into the request, so cancelling the token ends the pending
                // request.
                var arg_cancellationToken_1 = cancellationToken;

                // The Type array must list the interface method's parameter types in declared
                // order, and the object array must hold the values in that same order. If either
                // is reordered, the lookup finds no matching method, or values are bound to the
                // wrong parameters.
                return ((Task<ApiResponse<global::ZalmeMex.ServiceInterfaces.UserService.UserToken>>)requestBuilder.BuildRestResultFuncForMethod("SignIn", new global::System.Type[] { 
                typeof(global::ZalmeMex.ServiceInterfaces.UserService.AuthenticationPayload),
                typeof(global::System.Threading.CancellationToken)
                 })(Client, new object[] { arg_payload_0, arg_cancellationToken_1 }));
                
            }
            
            /// <summary>
            /// Takes no token, so a sign-out request can only be limited by settings on the
            /// HttpClient, such as its Timeout.
            /// </summary>
            public Task SignOut()
            {
                
                // Type.EmptyTypes selects the parameterless SignOut overload, and the empty array
                // supplies no values. The plain Task holds no result, and with Refit's defaults an
                // error status surfaces as an ApiException when the task is awaited.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SignOut", global::System.Type.EmptyTypes)(Client, new object[] { }));
            }
            
            /// <summary>
            /// Runs when SignIn is called through an IAuthApi reference. Its body matches the
            /// public method, so both paths send the same request.
            /// </summary>
            Task<ApiResponse<global::ZalmeMex.ServiceInterfaces.UserService.UserToken>> global::ZalmeMex.Api.Client.IAuthApi.SignIn(global::ZalmeMex.ServiceInterfaces.UserService.AuthenticationPayload payload, global::System.Threading.CancellationToken cancellationToken)
            {
                
                var arg_payload_0 = payload;

                var arg_cancellationToken_1 = cancellationToken;

                return ((Task<ApiResponse<global::ZalmeMex.ServiceInterfaces.UserService.UserToken>>)requestBuilder.BuildRestResultFuncForMethod("SignIn", new global::System.Type[] { 
                typeof(global::ZalmeMex.ServiceInterfaces.UserService.AuthenticationPayload),
                typeof(global::System.Threading.CancellationToken)
                 })(Client, new object[] { arg_payload_0, arg_cancellationToken_1 }));
                
            }
            
            /// <summary>
            /// Explicit counterpart of SignOut. Any change to the public SignOut must be repeated
            /// here, or calls through the interface will behave differently from direct calls.
            /// </summary>
            Task global::ZalmeMex.Api.Client.IAuthApi.SignOut()
            {
                
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SignOut", global::System.Type.EmptyTypes)(Client, new object[] { }));
            }
        }
    }
}
namespace Refit.Implementation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        #pragma warning disable 1591
        
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ExcludeFromCodeCoverage]
        partial class ZalmeMexApiClientInterfacesIAnalysisClient : global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient
        {
            
            /// <summary>
            /// Same contract as the auth client's constructor: no null checks, and the caller keeps
            /// ownership of the HttpClient.
            /// </summary>
            public ZalmeMexApiClientInterfacesIAnalysisClient(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// None of the analysis methods takes a CancellationToken, so HttpClient settings such
            /// as Timeout are the only limit on how long a call runs.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            
            /// <summary>
            /// Shared by every method below, each of which looks itself up by name on each call.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Sends a display name and a parameter object, and resolves to a long. Like every
            /// Create method here, its long has the same type as the id that the Get, Update and
            /// Delete methods accept.
            /// </summary>
            public Task<long> CreatePlaceOccupancyAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy.PlaceOccupancyAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                // The cast to Task<long> must match the interface's return type, which is what the
                // builder's function produces. If the two disagree, the call throws
                // InvalidCastException here before any await.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreatePlaceOccupancyAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy.PlaceOccupancyAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Takes one long id and resolves to a list of occupancy entries.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.LogisticUnitsInTimeDto>> GetPlaceOccupancyAnalysis(long id)
            {
                
                var arg_id_0 = id;

                // Example: GetPlaceOccupancyAnalysis(42) boxes 42L into a one-element array and
                // looks up the overload whose single parameter is typeof(long), so the builder
                // binds 42 to the id parameter.
                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.LogisticUnitsInTimeDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPlaceOccupancyAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Same two-argument shape as the other Create methods: a name string at index 0 and a
            /// parameter DTO at index 1.
            /// </summary>
            public Task<long> CreateLogisticUnitAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Read counterpart for logistic-unit analyses. It returns the same DTO list type that
            /// UpdateLogisticUnitAnalysis accepts.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>> GetLogisticUnitAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Sends an id and a full list of analysis rows. The plain Task gives the caller only
            /// completion or an exception, with no result.
            /// </summary>
            public Task UpdateLogisticUnitAnalysis(long id, global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto> analysis)
            {
                
                var arg_id_0 = id;

                var arg_analysis_1 = analysis;

                // The list goes into the array as a single object, and the builder decides how it
                // is written to the request, based on the interface's declaration.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(long),
                typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>)
                 })(Client, new object[] { arg_id_0, arg_analysis_1 }));
                
            }
            
            /// <summary>
            /// Read side of the modifications analysis. Its element type differs from
            /// GetLogisticUnitAnalysis, even though both live in the LogisticUnit namespace.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitModificationAnalysisDto>> GetLogisticUnitModificationsAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitModificationAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetLogisticUnitModificationsAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// The parameter type here is LogisticUnitsModificationAnalysisParametersDto, which is
            /// a different type from the one CreateLogisticUnitAnalysis takes.
            /// </summary>
            public Task<long> CreateLogisticUnitModificationsAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsModificationAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateLogisticUnitModificationsAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsModificationAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Its parameter type, ShippingAnalysisParametersDto, is the same one
            /// UpdateShippingAnalysisParameters and GetShippingAnalysisParameters use.
            /// </summary>
            public Task<long> CreateShippingAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateShippingAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Replaces the parameters stored under an id. Its Type array lists long first, then
            /// the DTO, matching the value order {id, parameters}.
            /// </summary>
            public Task UpdateShippingAnalysisParameters(long id, global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto parameters)
            {
                
                var arg_id_0 = id;

                var arg_parameters_1 = parameters;

                return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateShippingAnalysisParameters", new global::System.Type[] { 
                typeof(long),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto)
                 })(Client, new object[] { arg_id_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Resolves to the parameter DTO alone, not a list. This is one of two methods here
            /// that read parameters back, the other being GetWarehouseStockTimesAnalysisParameters.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto> GetShippingAnalysisParameters(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto>)requestBuilder.BuildRestResultFuncForMethod("GetShippingAnalysisParameters", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Resolves to the shipping position rows for the id, as opposed to the parameters
            /// returned by the method above.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisPositionDto>> GetShippingAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("GetShippingAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// The warehouse movement parameters use a DTO from the Warehouse namespace, while the
            /// read side returns WarehouseMovementDto from a different namespace.
            /// </summary>
            public Task<long> CreateWarehouseMovementAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse.WarehouseMovementAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateWarehouseMovementAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse.WarehouseMovementAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// One-long-argument lookup, identical in shape to the other read methods that take an
            /// id.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseMovementDto>> GetWarehouseMovementAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseMovementDto>>)requestBuilder.BuildRestResultFuncForMethod("GetWarehouseMovementAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// The only Create method that takes no parameter DTO, so both its Type array and its
            /// value array have one element.
            /// </summary>
            public Task<long> CreateMaterialQuantityInWarehousesAnalysis(string friendlyName)
            {
                
                var arg_friendlyName_0 = friendlyName;

                // With one entry, typeof(string) must match the single string parameter on the
                // interface, or the lookup finds no method.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateMaterialQuantityInWarehousesAnalysis", new global::System.Type[] { 
                typeof(string)
                 })(Client, new object[] { arg_friendlyName_0 }));
                
            }
            
            /// <summary>
            /// Resolves to quantity rows typed in the MaterialService namespace, not
            /// AnalysisService.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityInWarehouseDto>> GetMaterialQuantityInWarehousesAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityInWarehouseDto>>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialQuantityInWarehousesAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Its parameters can be read back later with GetWarehouseStockTimesAnalysisParameters.
            /// </summary>
            public Task<long> CreateWarehouseStockTimesAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateWarehouseStockTimesAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Returns the computed stock-time rows for an id.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisDto>> GetWarehouseStockTimesAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetWarehouseStockTimesAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Resolves to the stored parameter DTO, the same type passed to
            /// CreateWarehouseStockTimesAnalysis.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto> GetWarehouseStockTimesAnalysisParameters(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto>)requestBuilder.BuildRestResultFuncForMethod("GetWarehouseStockTimesAnalysisParameters", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Same name-plus-DTO pattern, with a parameter type from the LogisticUnit namespace.
            /// </summary>
            public Task<long> CreateUnitCreationHistoryAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateUnitCreationHistoryAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Resolves to a list of unit creation history rows.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto>> GetUnitCreationHistoryAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetUnitCreationHistoryAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Pallet operations take PalletOperationParametersDto, whose name does not end in
            /// "AnalysisParametersDto" like the others.
            /// </summary>
            public Task<long> CreatePalletOperationsAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreatePalletOperationsAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Read side for the pallet operations created above.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationDto>> GetPalletOperationsAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPalletOperationsAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Sends AbcAnalysisParametersDto and resolves to a long.
            /// </summary>
            public Task<long> CreateAbcAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateAbcAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Resolves to ABC position rows for an id.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisPositionDto>> GetAbcAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("GetAbcAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Same pattern as CreateAbcAnalysis, but with the Xyz parameter type.
            /// </summary>
            public Task<long> CreateXyzAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateXyzAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Resolves to XYZ position rows for an id.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisPositionDto>> GetXyzAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("GetXyzAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Sends LineReportAnalysisParametersDto and resolves to a long.
            /// </summary>
            public Task<long> CreateLineReportAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateLineReportAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// The element type is LineReportUser, which has no Dto suffix.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportUser>> GetLineReportAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportUser>>)requestBuilder.BuildRestResultFuncForMethod("GetLineReportAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Takes no id and no name, only a parameter DTO, and resolves to one result object. It
            /// is the only analysis read here that works straight from parameters and not from an
            /// earlier Create call.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisDto> GetMaterialShippingAnalysis(global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisParametersDto parameters)
            {
                
                var arg_parameters_0 = parameters;

                return ((Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisDto>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialShippingAnalysis", new global::System.Type[] { 
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisParametersDto)
                 })(Client, new object[] { arg_parameters_0 }));
                
            }
            
            /// <summary>
            /// A name as short as "Get" still resolves, because the lookup also uses the parameter
            /// types {long}. Any other Get overload on the interface would need a different
            /// signature.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto> Get(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Plain Task: success is completion without an exception, and nothing is returned.
            /// </summary>
            public Task Delete(long id)
            {
                
                var arg_id_0 = id;

                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Takes a filter object and resolves to a ListDto wrapping analysis documents, not a
            /// bare IList like the read methods above.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>> List(global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentFilterDto filter)
            {
                
                var arg_filter_0 = filter;

                // The filter is passed as one object, and the builder decides from the interface
                // declaration whether it becomes query values or a body.
                return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { 
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentFilterDto)
                 })(Client, new object[] { arg_filter_0 }));
                
            }
            
            /// <summary>
            /// Explicit implementation used through an IAnalysisClient reference. For interface
            /// members without an explicit version in this class, the public method of the same
            /// signature serves as the implementation.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreatePlaceOccupancyAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy.PlaceOccupancyAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreatePlaceOccupancyAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy.PlaceOccupancyAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Same request as the public GetPlaceOccupancyAnalysis, so a change to one must be
            /// copied to the other.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.LogisticUnitsInTimeDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetPlaceOccupancyAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.LogisticUnitsInTimeDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPlaceOccupancyAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Duplicate of the public CreateLogisticUnitAnalysis, reached only through the
            /// interface.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateLogisticUnitAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsAnalysisParametersDto parameters)
            {
                
                var arg_friendlyName_0 = friendlyName;

                var arg_parameters_1 = parameters;

                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(string),
                typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsAnalysisParametersDto)
                 })(Client, new object[] { arg_friendlyName_0, arg_parameters_1 }));
                
            }
            
            /// <summary>
            /// Same lookup key as the public method: the name "GetLogisticUnitAnalysis" and
            /// {typeof(long)}.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetLogisticUnitAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
            
            /// <summary>
            /// Must keep the same value order as the public version, {id, analysis}, to match the
            /// Type array.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.UpdateLogisticUnitAnalysis(long id, global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto> analysis)
            {
                
                var arg_id_0 = id;

                var arg_analysis_1 = analysis;

                return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateLogisticUnitAnalysis", new global::System.Type[] { 
                typeof(long),
                typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitAnalysisDto>)
                 })(Client, new object[] { arg_id_0, arg_analysis_1 }));
                
            }
            
            /// <summary>
            /// Same request as the public GetLogisticUnitModificationsAnalysis, reached only
            /// through the interface.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitModificationAnalysisDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetLogisticUnitModificationsAnalysis(long id)
            {
                
                var arg_id_0 = id;

                return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitModificationAnalysisDto>>)requestBuilder.BuildRestResultFuncForMethod("GetLogisticUnitModificationsAnalysis", new global::System.Type[] { 
                typeof(long)
                 })(Client, new object[] { arg_id_0 }));
                
            }
        }
    }
}
#pragma warning restore 1591

namespace ZalmeMex.Api.ClientRefitInternalGenerated
{
    /// <summary>
    /// Allowed on every listed target, but not on parameters, return values or generic parameters.
    /// Because AllowMultiple is not set, it can be applied only once per target.
    /// </summary>
    [global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class Preserve : System.Attribute
    {
        
        /// <summary>
        /// Set as a named argument, for example [Preserve(AllMembers = true)]. It is false when
        /// omitted, and no code in this file reads it.
        /// </summary>
        public bool AllMembers;
        
        /// <summary>
        /// Also a named-argument flag that defaults to false, and it is not set anywhere in this
        /// file.
        /// </summary>
        public bool Conditional;
    }
}
