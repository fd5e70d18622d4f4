/*
 * Implements four client interfaces (projects, recipients, recipient statuses and recipient types)
 * by handing every call to Refit's IRequestBuilder. Each class's constructor stores an HttpClient
 * and a request builder. Each method then packs its arguments into an object array in declared
 * order, asks the builder for the function registered under the method's name and parameter types,
 * runs it against Client, and casts the returned object to the Task type the interface declares.
 * Every interface member has both a public body and an explicit interface body with the same
 * logic, so any change must be made in both. No state is shared between instances, and each
 * instance's fields are read-only after construction.
 */
namespace Refit.Implementation {
	
	
	
	/// <inheritdoc />
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
	[global::System.Reflection.Obfuscation(Exclude=true)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // hides stuff from intellisense
	internal static partial class Generated
	{
		
		/// <inheritdoc />
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // hides stuff from intellisense
		class ZalmeMexApiClientInterfacesIProjectClient : global::ZalmeMex.Api.Client.Interfaces.IProjectClient
		{
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			/// <summary>
			/// Holds the source of per-method functions that turn call arguments into an HTTP
			/// request on Client and return the pending task. It is assigned once in the
			/// constructor and only read afterwards.
			/// </summary>
			readonly IRequestBuilder requestBuilder;

			/// <inheritdoc />
			public ZalmeMexApiClientInterfacesIProjectClient (global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
					// Neither argument is checked for null. A null builder goes unnoticed here and
					// only fails with a NullReferenceException on the first method call.
					Client = client;
					// The this. qualifier is required because the parameter has the same name as
					// the field. Without it the parameter would be assigned to itself and the
					// field would stay null.
					this.requestBuilder = requestBuilder;
			}



			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Common.ProjectDto>> FindAll(global::ZalmeMex.ServiceInterfaces.Common.ProjectFilterDto filter)
			{
				// Refit matches the array to the method's parameters by position, so element order
				// must follow the declared parameter order. FindAll has one parameter, so the
				// array holds just the filter.
				var arguments = new object[] { filter };
				// The lookup key is the method name plus the exact declared parameter types. The
				// string must equal the interface member's name, so renaming FindAll on the
				// interface without changing this literal breaks the lookup.
				var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectFilterDto) } );
				// The builder's function returns object. This cast must name exactly the Task type
				// the interface declares, otherwise an InvalidCastException is thrown at the call.
				// The ! operator only silences nullable warnings and adds no runtime check.
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Common.ProjectDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.Common.ProjectDto dto)
			{
				// The long id is boxed into the array. With id 7, the array is {7L, dto}: index 0
				// is the id and index 1 is the dto, matching the order of the type list below.
				var arguments = new object[] { id, dto };
				// The two types are listed in declared order. Swapping them would describe a
				// signature of (ProjectDto, long), which the interface does not declare.
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto) } );
				// Update returns a plain Task, so callers learn only whether the request completed
				// or faulted, with no response value.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Int64> Create(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto dto)
			{
				var arguments = new object[] { dto };
				// This key has the same name as Create on other clients, but it resolves only
				// against IProjectClient's methods because the builder belongs to this interface's
				// client.
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto) } );
				// The long result is whatever the builder's function produces from the response.
				// Nothing here inspects or validates it.
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Delete(long id)
			{
				var arguments = new object[] { id };
				// A single long type selects Delete(long). An id of 0 or a negative value passes
				// straight through, because nothing here validates it.
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				// The task is returned without being awaited, so any request failure shows up when
				// the caller awaits it, not at this line.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Common.ProjectDto>> global::ZalmeMex.Api.Client.Interfaces.IProjectClient.FindAll(global::ZalmeMex.ServiceInterfaces.Common.ProjectFilterDto filter)
			{
				// Calls made through an IProjectClient reference land in this explicit
				// implementation, not in the public FindAll above. Both bodies must stay
				// identical.
				var arguments = new object[] { filter };
				var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectFilterDto) } );
				// The cast type must stay in step with the interface's declared return, since this
				// member is the interface contract itself.
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Common.ProjectDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IProjectClient.Update(long id, global::ZalmeMex.ServiceInterfaces.Common.ProjectDto dto)
			{
				// Same order as the public Update: the id at index 0 and the dto at index 1.
				var arguments = new object[] { id, dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IProjectClient.Create(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto dto)
			{
				// The dto is placed in the array as the caller passed it. Any change the caller
				// makes to it before the request body is written could show up in the request.
				var arguments = new object[] { dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.ProjectDto) } );
				// The cast to Task<long> mirrors the interface; a different numeric type here
				// would fail at run time, not at build time.
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IProjectClient.Delete(long id)
			{
				// A one-element array holding the boxed id, matching the single long in the type
				// list.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				// Returns the non-generic Task, which carries no value.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}
			
		}
		
		
		
		/// <inheritdoc />
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // hides stuff from intellisense
		class ZalmeMexApiClientInterfacesIRecipientClient : global::ZalmeMex.Api.Client.Interfaces.IRecipientClient
		{
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			/// <summary>
			/// Shared by all eleven recipient operations below and never reassigned.
			/// </summary>
			readonly IRequestBuilder requestBuilder;

			/// <inheritdoc />
			public ZalmeMexApiClientInterfacesIRecipientClient (global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
					// Exposed through the public Client property, so callers can reach the same
					// HttpClient that every request from this instance goes through.
					Client = client;
					// Assigned the same way as in the other clients; a null builder only fails on
					// the first call.
					this.requestBuilder = requestBuilder;
			}



			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>> List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto filter)
			{
				// The filter is passed as-is. If it is null, the array still has length 1 with a
				// null element.
				var arguments = new object[] { filter };
				var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto) } );
				// The result type is a ListDto of RecipientDto, not a bare list, so the cast must
				// name that wrapper type.
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto> Get(long id)
			{
				// The id is boxed; for Get(42) the array is {42L}.
				var arguments = new object[] { id };
				// The key is the name "Get" plus one long. Delete also takes one long, but its
				// name differs, so each resolves to its own function.
				var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Int64> Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto dto)
			{
				// Create and Import both take one argument and return Task<long>, but their
				// parameter types and names differ, so each finds its own function.
				var arguments = new object[] { dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Int64> Import(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto dto)
			{
				var arguments = new object[] { dto };
				// ImportSupplierRecipientDto is the declared type used for the lookup; a
				// RecipientDto would not match here.
				var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto dto)
			{
				// Index 0 is the id and index 1 is the dto, matching the type order on the next
				// line.
				var arguments = new object[] { id, dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Delete(long id)
			{
				// The single boxed id is the only argument.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task SynchronizeFromSuppliers()
			{
				// The parameterless method still passes an empty array, not null, so the builder's
				// function always receives an array.
				var arguments = new object[] {  };
				// An empty type array selects the overload with no parameters.
				var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizeFromSuppliers", new global::System.Type[] {  } );
				// Returns a plain Task, so completion or fault is the only result.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>> ShippingAddresses(long id)
			{
				// The id is the one argument for reading that recipient's shipping addresses.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("ShippingAddresses", new global::System.Type[] { typeof(long) } );
				// The cast uses IList, the interface's declared return type, not a concrete list
				// type.
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task UpdateShippingAddresses(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto> addresses)
			{
				// The collection is placed into the array as the caller passed it, without being
				// copied here.
				var arguments = new object[] { id, addresses };
				// The lookup uses the declared type ICollection<ShippingAddressDto>, so a caller
				// passing a List<ShippingAddressDto> still reaches this function; the runtime type
				// is not consulted.
				var func = requestBuilder.BuildRestResultFuncForMethod("UpdateShippingAddresses", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task AddShippingAddress(long id, long shippingAddressId)
			{
				// Both parameters are long, so the type list cannot catch a swap.
				// AddShippingAddress(5, 9) packs {5L, 9L} with 5 as the recipient id and 9 as the
				// address id; reversing them would go unnoticed.
				var arguments = new object[] { id, shippingAddressId };
				// Two long types in declared order identify this method.
				var func = requestBuilder.BuildRestResultFuncForMethod("AddShippingAddress", new global::System.Type[] { typeof(long), typeof(long) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>> ListPost(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto filter)
			{
				// ListPost takes the same filter type as List; only the name string tells the two
				// lookups apart.
				var arguments = new object[] { filter };
				// The string must match ListPost exactly; writing "List" here would silently reuse
				// the other method's function.
				var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto> GetFromGus(string taxNumber)
			{
				// The tax number string is the single argument. A null string is stored as a null
				// element.
				var arguments = new object[] { taxNumber };
				// typeof(string) selects the one-string overload.
				var func = requestBuilder.BuildRestResultFuncForMethod("GetFromGus", new global::System.Type[] { typeof(string) } );
				// The cast must name RecipientDto, the interface's declared result.
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto filter)
			{
				// This explicit implementation is what runs when callers hold an IRecipientClient
				// reference. Its body must match the public List.
				var arguments = new object[] { filter };
				var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.Get(long id)
			{
				// Same boxing and single-element layout as the public Get.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto dto)
			{
				var arguments = new object[] { dto };
				// Same lookup key as the public Create, so both resolve to the same function.
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.Import(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto dto)
			{
				var arguments = new object[] { dto };
				// Keyed on ImportSupplierRecipientDto, as in the public Import.
				var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto dto)
			{
				// The id is first and the dto second, matching the public Update.
				var arguments = new object[] { id, dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.Delete(long id)
			{
				// One boxed id.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.SynchronizeFromSuppliers()
			{
				// An empty array, as in the public version.
				var arguments = new object[] {  };
				var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizeFromSuppliers", new global::System.Type[] {  } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.ShippingAddresses(long id)
			{
				// The id is the only argument.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("ShippingAddresses", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.UpdateShippingAddresses(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto> addresses)
			{
				// The collection is passed through as given.
				var arguments = new object[] { id, addresses };
				var func = requestBuilder.BuildRestResultFuncForMethod("UpdateShippingAddresses", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto>) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.AddShippingAddress(long id, long shippingAddressId)
			{
				// Keep the same order as the public method: recipient id first, shipping address
				// id second.
				var arguments = new object[] { id, shippingAddressId };
				var func = requestBuilder.BuildRestResultFuncForMethod("AddShippingAddress", new global::System.Type[] { typeof(long), typeof(long) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.ListPost(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto filter)
			{
				var arguments = new object[] { filter };
				// Must stay "ListPost" to avoid resolving to List.
				var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto> global::ZalmeMex.Api.Client.Interfaces.IRecipientClient.GetFromGus(string taxNumber)
			{
				var arguments = new object[] { taxNumber };
				// Keyed on a single string, as in the public GetFromGus.
				var func = requestBuilder.BuildRestResultFuncForMethod("GetFromGus", new global::System.Type[] { typeof(string) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto>)func(Client, arguments)!;
			}
			
		}
		
		
		
		/// <inheritdoc />
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // hides stuff from intellisense
		class ZalmeMexApiClientInterfacesIRecipientStatusClient : global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient
		{
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			/// <summary>
			/// Read-only after construction and used by every status operation.
			/// </summary>
			readonly IRequestBuilder requestBuilder;

			/// <inheritdoc />
			public ZalmeMexApiClientInterfacesIRecipientStatusClient (global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
					// Not checked for null.
					Client = client;
					this.requestBuilder = requestBuilder;
			}



			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>> List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusFilterDto filter)
			{
				// The filter type is RecipientStatusFilterDto, which makes this lookup different
				// from the recipient List.
				var arguments = new object[] { filter };
				var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusFilterDto) } );
				// The cast names ListDto of RecipientStatusDto; a RecipientDto wrapper here would
				// throw InvalidCastException.
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto> Get(long id)
			{
				// A one-element array holding the boxed id.
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Int64> Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto dto)
			{
				var arguments = new object[] { dto };
				// Keyed on RecipientStatusDto.
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto dto)
			{
				var arguments = new object[] { id, dto };
				// The id is first and the dto second, in declared order.
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Delete(long id)
			{
				var arguments = new object[] { id };
				// A single long selects Delete.
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>> global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient.List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusFilterDto filter)
			{
				// Calls made through IRecipientStatusClient run this body, so it must mirror the
				// public List.
				var arguments = new object[] { filter };
				var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusFilterDto) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto> global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient.Get(long id)
			{
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
				// Same cast as the public Get.
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::System.Int64> global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient.Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto dto)
			{
				var arguments = new object[] { dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto) } );
				// Returns the long produced by the builder's function.
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient.Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto dto)
			{
				var arguments = new object[] { id, dto };
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto) } );
				// A plain Task with no result value.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientStatusClient.Delete(long id)
			{
				var arguments = new object[] { id };
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				// Same as the public Delete.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}
			
		}
		
		
		
		/// <inheritdoc />
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] // hides stuff from intellisense
		partial class ZalmeMexApiClientInterfacesIRecipientTypeClient : global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient
		{
			
			/// <inheritdoc />
			public global::System.Net.Http.HttpClient Client { get; }

			/// <summary>
			/// Set once by the constructor and used by the five methods below.
			/// </summary>
			readonly IRequestBuilder requestBuilder;

			/// <inheritdoc />
			public ZalmeMexApiClientInterfacesIRecipientTypeClient (global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
			{
					// The HttpClient is stored without a null check.
					Client = client;
					this.requestBuilder = requestBuilder;
			}



			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>> List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeFilterDto filter)
			{
				// The filter is the single argument, at index 0.
				var arguments = new object[] { filter };
				// RecipientTypeFilterDto is the declared type used for the lookup.
				var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeFilterDto) } );
				// The cast targets ListDto of RecipientTypeDto, matching the interface.
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto> Get(long id)
			{
				var arguments = new object[] { id };
				// One long selects Get.
				var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
				return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::System.Int64> Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto dto)
			{
				var arguments = new object[] { dto };
				// Keyed on RecipientTypeDto.
				var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto) } );
				return (global::System.Threading.Tasks.Task<global::System.Int64>)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto dto)
			{
				var arguments = new object[] { id, dto };
				// Two types in declared order: long, then RecipientTypeDto.
				var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto) } );
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}

			/// <inheritdoc />
			public global::System.Threading.Tasks.Task Delete(long id)
			{
				var arguments = new object[] { id };
				// One long selects Delete; its name separates it from Get, which has the same
				// signature.
				var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
				// The task is returned unawaited, so failures surface when the caller awaits it.
				return (global::System.Threading.Tasks.Task)func(Client, arguments)!;
			}
			
		}
		
	}
}
