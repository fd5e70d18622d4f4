/*
 * Implements four API client interfaces (analyses, API sessions, archival stock taking and
 * attachments) by turning each interface call into an HTTP request through Refit. Every method
 * follows one path. It packs its arguments into an object array in declaration order, then asks
 * the IRequestBuilder for the request function matching its name and parameter types. It runs that
 * function against the class's HttpClient and casts the returned object to its own Task type. The
 * HttpClient and builder are the only shared state. They must be set before any method runs, and
 * no argument is validated here.
 */
namespace Refit.Implementation
{
	#pragma warning disable 108 // new keyword hiding
	#pragma warning disable 114 // new keyword hiding
	internal static partial class Generated
	{
		partial class ZalmeMexApiClientInterfacesIAnalysisClient : global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient
		{
			/// <summary>
			/// Sends the friendly name and the parameter DTO in one request and yields the long the
			/// server returns. The object array and the Type array must list the arguments in the
			/// same order as the signature, because the request function binds values to parameters
			/// by position. Swapping friendlyName and parameters here would hand the DTO to the
			/// string parameter.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateLogisticUnitModificationsAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsModificationAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				// The name string and the exact Type array together pick the interface method
				// whose attributes describe the request. A name that matches no interface method,
				// or types that match no overload, make the builder fail before anything is sent.
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateLogisticUnitModificationsAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.LogisticUnitsModificationAnalysisParametersDto)}  );
				// The request function returns object, so this cast restates the type the
				// interface declares. If the interface's return type and this cast ever disagree,
				// the mismatch shows up as an InvalidCastException at run time rather than as a
				// compile error.
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// Same shape as the other Create calls: a name plus a parameter DTO in, a long out.
			/// That long has the same type that UpdateShippingAnalysisParameters,
			/// GetShippingAnalysisParameters and GetShippingAnalysis take as id, but nothing in
			/// this class links the two values.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateShippingAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateShippingAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Returns the request function's Task as it is, without awaiting it. Completion and
			/// any failure of the request are observed by whoever awaits the result, not inside
			/// this method.
			/// </summary>
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.UpdateShippingAnalysisParameters(long id, global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto parameters)
			{
				
				// The signature says long while the Type array says System.Int64. Both name the
				// same type, so the lookup still matches this overload.
				object[] __p = new object[]{  id,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("UpdateShippingAnalysisParameters", new global::System.Type[]{typeof(global::System.Int64), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}

			
			/// <summary>
			/// Reads back, by id, the same ShippingAnalysisParametersDto type that
			/// UpdateShippingAnalysisParameters writes, which makes the two calls a read/write pair
			/// for one analysis's settings.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetShippingAnalysisParameters(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetShippingAnalysisParameters", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto>)__rq(Client, __p);
			}

			/// <summary>
			/// Returns the result rows rather than the settings: a list of shipping position DTOs
			/// for the id. The cast must name IList exactly as the interface does, because
			/// Task&lt;T&gt; is a class and is not covariant. A Task of List&lt;T&gt; cannot be
			/// cast to a Task of IList&lt;T&gt;.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetShippingAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetShippingAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisPositionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Starts a warehouse movement analysis from a name and its parameter DTO. It follows
			/// the positional binding rule described for CreateLogisticUnitModificationsAnalysis.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateWarehouseMovementAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse.WarehouseMovementAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateWarehouseMovementAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse.WarehouseMovementAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			
			/// <summary>
			/// The rows come back as WarehouseMovementDto from the logistic unit service namespace
			/// rather than as an analysis-specific type. A change to that shared DTO therefore also
			/// changes what this call deserializes.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseMovementDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetWarehouseMovementAnalysis(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetWarehouseMovementAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseMovementDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Unlike the other Create calls, this one takes no parameter DTO. Both arrays hold one
			/// element, so the lookup selects the single-string overload.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateMaterialQuantityInWarehousesAnalysis(global::System.String friendlyName)
			{
				
				// A one-element array. A null friendlyName is stored as null and is not rejected
				// here.
				object[] __p = new object[]{  friendlyName };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateMaterialQuantityInWarehousesAnalysis", new global::System.Type[]{typeof(global::System.String)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Reads the rows for a material quantity analysis. Their element type comes from the
			/// material service namespace, so that DTO's shape governs this result.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityInWarehouseDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetMaterialQuantityInWarehousesAnalysis(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetMaterialQuantityInWarehousesAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityInWarehouseDto>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// The signature uses the string keyword while the Type array uses System.String. These
			/// are the same type, so the lookup is unaffected.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateWarehouseStockTimesAnalysis(string friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateWarehouseStockTimesAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Returns the result rows of a stock times analysis. The method below returns that
			/// analysis's parameters; both are keyed by the same kind of id.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetWarehouseStockTimesAnalysis(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetWarehouseStockTimesAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisDto>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Reads back the WarehouseStockTimesAnalysisParametersDto for an id. No matching
			/// update method exists in this class, unlike the shipping analysis.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetWarehouseStockTimesAnalysisParameters(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetWarehouseStockTimesAnalysisParameters", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Stock.WarehouseStockTimesAnalysisParametersDto>)__rq(Client, __p);
			}

			/// <summary>
			/// Creates a unit creation history analysis. The parameter DTO type lives in the
			/// logistic unit analysis namespace, next to the one used by
			/// CreateLogisticUnitModificationsAnalysis.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateUnitCreationHistoryAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateUnitCreationHistoryAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// Fetches that analysis's rows as a list of UnitCreationHistoryAnalysisDto. The id
			/// type is written as System.Int64 here and as long elsewhere; this changes nothing.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetUnitCreationHistoryAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetUnitCreationHistoryAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Creates a pallet operations analysis from a name and a PalletOperationParametersDto.
			/// It yields a long, like the other Create calls.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreatePalletOperationsAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreatePalletOperationsAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// Reads the pallet operation rows for an id. The cast must match the interface's IList
			/// element type exactly.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetPalletOperationsAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetPalletOperationsAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Pallet.PalletOperationDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Creates an ABC analysis. The name and DTO are bound in that order, matching the Type
			/// array.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateAbcAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateAbcAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// Returns the ABC analysis position rows for an id.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetAbcAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetAbcAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisPositionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Creates an XYZ analysis. It has the same two-argument shape as CreateAbcAnalysis,
			/// but a distinct parameter type keeps the two overloads apart in the lookup.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateXyzAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateXyzAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// Returns the XYZ analysis position rows for an id.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetXyzAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetXyzAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.Xyz.XyzAnalysisPositionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// Creates a line report analysis from a name and a LineReportAnalysisParametersDto.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.CreateLineReportAnalysis(global::System.String friendlyName, global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportAnalysisParametersDto parameters)
			{
				
				object[] __p = new object[]{  friendlyName,  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("CreateLineReportAnalysis", new global::System.Type[]{typeof(global::System.String), typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)__rq(Client, __p);
			}

			/// <summary>
			/// The line report rows are typed as LineReportUser rather than as a type named with a
			/// Dto suffix like the other results. The cast must keep that exact element type.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportUser>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetLineReportAnalysis(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetLineReportAnalysis", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.AnalysisService.LineReport.LineReportUser>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// The only analysis call here with neither a create step nor an id. The parameter DTO
			/// goes straight in and a single MaterialShippingAnalysisDto comes back, not a list.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisDto> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.GetMaterialShippingAnalysis(global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisParametersDto parameters)
			{
				
				// The parameters DTO is the only bound argument, so the request function receives
				// a one-element array.
				object[] __p = new object[]{  parameters };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("GetMaterialShippingAnalysis", new global::System.Type[]{typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisParametersDto)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisDto>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Fetches one AnalysisDocumentDto by id. This result type belongs to none of the
			/// specific analysis kinds above.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.Get(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Deletes by id and yields a non-generic Task. No result value is read, and completion
			/// is left to the awaiting caller.
			/// </summary>
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.Delete(global::System.Int64 id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}

			/// <summary>
			/// Takes a filter DTO and returns a ListDto wrapper of analysis documents rather than a
			/// bare IList, unlike the per-analysis row reads.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IAnalysisClient.List(global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentFilterDto filter)
			{
				
				object[] __p = new object[]{  filter };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{typeof(global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentFilterDto)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto>>)__rq(Client, __p);
			}
		}
	
		/// <summary>
		/// ExcludeFromCodeCoverage keeps this class out of coverage figures. DebuggerNonUserCode
		/// makes the debugger step over its members. EditorBrowsable Never hides it from code
		/// completion, so callers reach it through IApiSessionClient.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve()]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		class ZalmeMexApiClientInterfacesIApiSessionClient : global::ZalmeMex.Api.Client.Interfaces.IApiSessionClient
		{
			/// <summary>
			/// Supplies the request function for each call. It is set once in the constructor and
			/// cannot be replaced afterwards because it is readonly.
			/// </summary>
			private readonly IRequestBuilder requestBuilder;
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			
			/// <summary>
			/// Stores both dependencies without checking for null. A null requestBuilder surfaces
			/// only when a method is first called, as a NullReferenceException on the lookup.
			/// </summary>
			public ZalmeMexApiClientInterfacesIApiSessionClient(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
				Client = client;
				this.requestBuilder = requestBuilder;
			}

			
			/// <summary>
			/// The public methods duplicate the explicit interface implementations below with
			/// identical bodies. Calls made through an IApiSessionClient reference run the explicit
			/// versions, while calls made through this class type run these. Changing one copy and
			/// not the other would make behaviour depend on how the object is referenced.
			/// </summary>
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>> List(global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionFilterDto filterDto)
			{
				
				object[] __p = new object[]{  filterDto };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{typeof(global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionFilterDto)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Ends the session with the given id. It binds only the id and returns the request's
			/// Task without awaiting it.
			/// </summary>
			public global::System.Threading.Tasks.Task End(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("End", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}

			
			/// <summary>
			/// Returns a concrete List rather than the IList used elsewhere. The cast must keep
			/// List, since Task&lt;T&gt; does not convert between element collection types.
			/// </summary>
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>> ActiveSessions()
			{
				
				// Both arrays are still created when empty. The empty Type array is what selects
				// the parameterless ActiveSessions overload, and the request function is invoked
				// with an argument array even when nothing is bound.
				object[] __p = new object[]{ };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("ActiveSessions", new global::System.Type[]{}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit implementation used through the interface. Its body must stay in step
			/// with the public List above.
			/// </summary>
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>> global::ZalmeMex.Api.Client.Interfaces.IApiSessionClient.List(global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionFilterDto filterDto)
			{
				
				object[] __p = new object[]{  filterDto };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{typeof(global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionFilterDto)}  );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit counterpart of the public End. It has the same arguments, lookup and
			/// cast.
			/// </summary>
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IApiSessionClient.End(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("End", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit counterpart of the public ActiveSessions. The empty arrays serve the
			/// same purpose here.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>> global::ZalmeMex.Api.Client.Interfaces.IApiSessionClient.ActiveSessions()
			{
				
				object[] __p = new object[]{ };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("ActiveSessions", new global::System.Type[]{}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ApiSessions.ApiSessionDto>>)__rq(Client, __p);
			}
		}
	
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve()]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		class ZalmeMexApiClientInterfacesIArchivalStockTakingClient : global::ZalmeMex.Api.Client.Interfaces.IArchivalStockTakingClient
		{
			/// <summary>
			/// This class's own request builder instance. It is set by its constructor and used by
			/// both the public and the explicit methods.
			/// </summary>
			private readonly IRequestBuilder requestBuilder;
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			
			/// <summary>
			/// Same construction rule as the session client. Both references are stored unchecked
			/// and kept for the lifetime of the object.
			/// </summary>
			public ZalmeMexApiClientInterfacesIArchivalStockTakingClient(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
				Client = client;
				this.requestBuilder = requestBuilder;
			}

			
			/// <summary>
			/// A parameterless list of archival stock taking documents. The empty Type array
			/// distinguishes this lookup from any List overload that takes arguments.
			/// </summary>
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto>> List()
			{
				
				object[] __p = new object[]{ };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Returns the position rows of one archival document, chosen by id.
			/// </summary>
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentPositionDto>> Positions(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("Positions", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentPositionDto>>)__rq(Client, __p);
			}

			
			/// <summary>
			/// Sends the id as its own argument next to the DTO. Nothing here checks it against any
			/// id the DTO may carry, so the two can differ.
			/// </summary>
			public global::System.Threading.Tasks.Task UpdateExternalDocumentsValues(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto dto)
			{
				
				// The order id then dto must match the Type array below, since binding is
				// positional.
				object[] __p = new object[]{  id,  dto };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalDocumentsValues", new global::System.Type[]{typeof(global::System.Int64), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit interface version of List, with the same body as the public one.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IArchivalStockTakingClient.List()
			{
				
				object[] __p = new object[]{ };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit interface version of Positions. It must be changed together with the
			/// public method.
			/// </summary>
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IArchivalStockTakingClient.Positions(long id)
			{
				
				object[] __p = new object[]{  id };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("Positions", new global::System.Type[]{typeof(global::System.Int64)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentPositionDto>>)__rq(Client, __p);
			}

			/// <summary>
			/// The explicit interface version of UpdateExternalDocumentsValues. It uses the same
			/// argument order and lookup as the public one.
			/// </summary>
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IArchivalStockTakingClient.UpdateExternalDocumentsValues(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto dto)
			{
				
				object[] __p = new object[]{  id,  dto };
				var __rq = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalDocumentsValues", new global::System.Type[]{typeof(global::System.Int64), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto)}  );
				return (global::System.Threading.Tasks.Task)__rq(Client, __p);
			}
		}
	
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve()]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		partial class ZalmeMexApiClientInterfacesIAttachmentClient : global::ZalmeMex.Api.Client.Interfaces.IAttachmentClient
		{
			/// <summary>
			/// Holds the builder used to look up the request function for List.
			/// </summary>
			private readonly IRequestBuilder requestBuilder;
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			
			/// <summary>
			/// Stores the client and the builder unchecked, like the other client classes.
			/// </summary>
			public ZalmeMexApiClientInterfacesIAttachmentClient(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
				Client = client;
				this.requestBuilder = requestBuilder;
			}

			
			/// <summary>
			/// Returns an ICollection of attachment DTOs for an AttachmentTo value and an item
			/// string. The cast must name ICollection exactly, because Task&lt;T&gt; does not
			/// convert between collection interfaces.
			/// </summary>
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.AttachmentService.AttachmentDto>> List(global::ZalmeMex.Common.Enums.AttachmentTo attachmentTo, string item)
			{
				
				object[] __p = new object[]{  attachmentTo,  item };
				// Listing typeof(AttachmentTo) rather than an integer type makes the lookup match
				// the enum overload. The boxed value keeps its enum type, and the request function
				// decides how it is written into the request.
				var __rq = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[]{typeof(global::ZalmeMex.Common.Enums.AttachmentTo), typeof(global::System.String)}  );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.AttachmentService.AttachmentDto>>)__rq(Client, __p);
			}
		}
		
	}
}
#pragma warning restore 1591
