/*
 * Implements the material-related HTTP client interfaces by forwarding every call to Refit's
 * request builder. Each method boxes its parameters into an object array in declaration order. It
 * then asks the builder for the request function that matches the interface method's name and
 * exact parameter types, invokes that function with the class's HttpClient, and casts the returned
 * object to the interface's task type. Each class keeps only the HttpClient and IRequestBuilder it
 * is given and uses them for all of its calls. Compiler warnings stay disabled from here to the
 * matching restore after the namespace.
 */
#pragma warning disable

namespace Refit.Implementation
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Net.Http;
    using global::System.Reflection;
    using global::System.Threading.Tasks;
    using global::Refit;

    internal static partial class Generated
    {
        private partial class ZalmeMexApiClientInterfacesIMaterialClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialClient
        {
            /// <summary>
            /// Explicit implementation, so only callers holding an IMaterialClient reach it. It
            /// uses this class's requestBuilder and Client. The pair "SaveMachines" plus [long,
            /// MaterialDto] is the key that finds the interface method, and the route, HTTP verb
            /// and body binding come from that method's Refit attributes, not from here.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.SaveMachines(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto materialDto)
            {
                // The order of values here must match the Type array and the interface parameter
                // order, because the request function reads arguments by position. The long id is
                // boxed into the array.
                var arguments = new object[] { id, materialDto };
                // BuildRestResultFuncForMethod returns a Func<HttpClient, object[], object>, which
                // is invoked at once. The object it returns is cast to Task, so a method that
                // declares no result still yields an awaitable request.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveMachines", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments);
            }

            /// <summary>
            /// Fetches the side products for one material id as an IList of MaterialSideProductDto,
            /// with a single long as the only lookup type.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSideProductDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.SideProductsList(long id)
            {
                var arguments = new object[] { id };
                // The cast must name exactly the interface's return type,
                // Task<IList<MaterialSideProductDto>>. If the object returned is not that Task
                // type, the cast throws InvalidCastException when the method runs.
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSideProductDto>>)requestBuilder.BuildRestResultFuncForMethod("SideProductsList", new Type[] { typeof(long) } )(Client, arguments);
            }

            /// <summary>
            /// Has the same parameter types as SaveMachines, so the method-name string is all that
            /// tells the two lookups apart. A typo in "SaveSideProducts" would find no method or
            /// the wrong one.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.SaveSideProducts(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto materialDto)
            {
                var arguments = new object[] { id, materialDto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SaveSideProducts", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments);
            }

            /// <summary>
            /// Returns LogisticUnitSerialNumberDto items, a type from the LogisticUnitService
            /// namespace, although it is reached through the material client with one long id.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.SerialNumbers(long id)
            {
                var arguments = new object[] { id };
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>>)requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new Type[] { typeof(long) } )(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes leave the class out of code-coverage results, make the debugger treat
        /// it as non-user code so stepping passes over it, and hide it from editor completion
        /// lists.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIMaterialEcommerceClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialEcommerceClient
        {
            /// <summary>
            /// Assigned once in the constructor and never changed. Every method uses it to resolve
            /// its request function.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies without checking them. A null requestBuilder shows up only
            /// as a NullReferenceException on the first method call.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialEcommerceClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Get-only, so it is fixed after construction and passed to every request function.
            /// Nothing in this class disposes it, so its lifetime belongs to whoever supplied it.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Public twin of the explicit List below, running the same lookup. A null number is
            /// still boxed into the array as a null element, and how it is sent depends on the
            /// interface's attributes.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto>> List(string number)
            {
                var arguments = new object[] { number };
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(string) } )(Client, arguments);
            }

            /// <summary>
            /// Returns a plain Task, so the caller learns only whether the request finished or
            /// faulted.
            /// </summary>
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }

            /// <summary>
            /// The result is whatever the response is converted to as a long. The cast to
            /// Task&lt;long&gt; must match the interface declaration.
            /// </summary>
            public Task<long> Save(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto materialEcommerceDto)
            {
                var arguments = new object[] { materialEcommerceDto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto) } )(Client, arguments);
            }
            /// <summary>
            /// Interface callers land here rather than on the public List above. Both pass ["List",
            /// string] and the same arguments, so they send identical requests.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialEcommerceClient.List(string number)
            {
                var arguments = new object[] { number };
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(string) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Delete, with the same lookup key as the public Delete: "Delete" with one
            /// long.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialEcommerceClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Save, the one interface callers use. It matches the public Save in name,
            /// types and cast.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialEcommerceClient.Save(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto materialEcommerceDto)
            {
                var arguments = new object[] { materialEcommerceDto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto) } )(Client, arguments);
            }
        }

        /// <summary>
        /// Same attribute set as the other client classes: excluded from coverage, skipped by the
        /// debugger, and hidden from completion lists.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIMaterialFeatureClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialFeatureClient
        {
            /// <summary>
            /// Readonly builder, set by the constructor and used by all eight methods below.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Takes the HttpClient and builder and stores them with no validation.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialFeatureClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The shared HttpClient, handed to each request function as its first argument.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// With no parameters, both the arguments array and the Type array are empty. That
            /// lookup matches only a parameterless FindAll on the interface.
            /// </summary>
            public Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto>> FindAll()
            {
                // An empty array, not null, is passed so the request function always receives an
                // array.
                var arguments = new object[] {  };
                return (Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {  } )(Client, arguments);
            }
            /// <summary>
            /// Sends one MaterialFeatureDto and converts the response to a long.
            /// </summary>
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto) } )(Client, arguments);
            }
            /// <summary>
            /// Example: Update(5, dto) builds arguments [5, dto] and looks up "Update" with [long,
            /// MaterialFeatureDto]. Swapping the two array entries would bind the DTO where the id
            /// is expected.
            /// </summary>
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto) } )(Client, arguments);
            }
            /// <summary>
            /// Deletes by id and carries no response value.
            /// </summary>
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
            /// <summary>
            /// Explicit FindAll. The result type is ICollection here, while the group client's List
            /// uses IList, and each cast follows its own interface.
            /// </summary>
            Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialFeatureClient.FindAll()
            {
                var arguments = new object[] {  };
                return (Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {  } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Create, identical in lookup and cast to the public one.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialFeatureClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Update. The argument order must stay id then dto, as in the Type array.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialFeatureClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Delete keyed by "Delete" and a single long.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialFeatureClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
        }

        /// <summary>
        /// Client for material groups. It follows the same pattern of storing the builder and
        /// client, then forwarding each call.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIMaterialGroupClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialGroupClient
        {
            /// <summary>
            /// Builder reference, fixed at construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores the HttpClient and builder for later calls, without null checks.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialGroupClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// HttpClient given to every request function of this class.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Parameterless list returning IList&lt;MaterialGroupDto&gt;. Its empty Type array
            /// selects the no-argument List overload.
            /// </summary>
            public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> List()
            {
                var arguments = new object[] {  };
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  } )(Client, arguments);
            }
            /// <summary>
            /// Creates a group from the DTO and returns the response converted to a long.
            /// </summary>
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto materialGroupDto)
            {
                var arguments = new object[] { materialGroupDto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto) } )(Client, arguments);
            }
            /// <summary>
            /// Two arguments in the order id, then DTO, matching the Type array.
            /// </summary>
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto materialGroupDto)
            {
                var arguments = new object[] { id, materialGroupDto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto) } )(Client, arguments);
            }
            /// <summary>
            /// Delete by id that returns a plain Task.
            /// </summary>
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
            /// <summary>
            /// Explicit List, the one interface callers reach.
            /// </summary>
            Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialGroupClient.List()
            {
                var arguments = new object[] {  };
                return (Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Create with the same key and cast as the public method.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialGroupClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto materialGroupDto)
            {
                var arguments = new object[] { materialGroupDto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Update. Both arrays keep the order long, then MaterialGroupDto.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialGroupClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto materialGroupDto)
            {
                var arguments = new object[] { id, materialGroupDto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Delete with one boxed long.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialGroupClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
        }

        /// <summary>
        /// Client for material packs. Unlike the other classes, its Update and Delete return a
        /// MaterialPackDto rather than a plain Task.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIMaterialPackClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient
        {
            /// <summary>
            /// Builder used by all twelve methods of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies as given.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialPackClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The HttpClient passed to each request function.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Single takes a SingleMaterialPackFilterDto and returns one MaterialPackDto. It is
            /// keyed by "Single" and that filter type, which keeps it apart from List, whose filter
            /// type is different.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> Single(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialPackFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialPackFilterDto) } )(Client, arguments);
            }
            /// <summary>
            /// Get by long id returns one MaterialPackDto.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> Get(long id)
            {
                var arguments = new object[] { id };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) } )(Client, arguments);
            }
            /// <summary>
            /// Returns a ListDto&lt;MaterialPackDto&gt; wrapper instead of a bare collection. The
            /// cast must name that wrapper type exactly.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>> List(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackFilterDto) } )(Client, arguments);
            }
            /// <summary>
            /// Create sends the pack DTO and converts the response to a long.
            /// </summary>
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto data)
            {
                var arguments = new object[] { data };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto) } )(Client, arguments);
            }
            /// <summary>
            /// Update returns Task&lt;MaterialPackDto&gt;. A cast to plain Task, as the other
            /// clients use, would still compile but would drop the typed result expected by the
            /// interface.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto data)
            {
                var arguments = new object[] { id, data };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto) } )(Client, arguments);
            }
            /// <summary>
            /// Delete here also yields a MaterialPackDto, so the cast is
            /// Task&lt;MaterialPackDto&gt;, not Task.
            /// </summary>
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
            /// <summary>
            /// Explicit Single, which interface callers reach. Its lookup and cast are the same as
            /// the public method's.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.Single(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialPackFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialPackFilterDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Get keyed by "Get" and one long.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.Get(long id)
            {
                var arguments = new object[] { id };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit List, cast to the ListDto wrapper like the public one.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.List(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackFilterDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Create returning Task&lt;long&gt;.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto data)
            {
                var arguments = new object[] { data };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Update. The argument order is id, then data, and the result is a
            /// MaterialPackDto.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto data)
            {
                var arguments = new object[] { id, data };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto) } )(Client, arguments);
            }

            /// <summary>
            /// Explicit Delete returning Task&lt;MaterialPackDto&gt;, consistent with the
            /// interface.
            /// </summary>
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialPackClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private partial class ZalmeMexApiClientInterfacesIMaterialRecipientReferenceClient : global::ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient
        {
            /// <summary>
            /// Builder for the recipient-reference methods, set once.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores the HttpClient and builder with no validation.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialRecipientReferenceClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The HttpClient passed to each request function.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Sends a MaterialRecipientReferenceFilterDto and returns an ICollection of matching
            /// reference DTOs. The filter's type in the Type array is what selects this Find.
            /// </summary>
            public Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto>> Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                return (Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceFilterDto) } )(Client, arguments);
            }
            /// <summary>
            /// Creates a reference from the DTO and converts the response to a long.
            /// </summary>
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto) } )(Client, arguments);
            }
            /// <summary>
            /// Update by id. The two-value array order must match the Type array.
            /// </summary>
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto) } )(Client, arguments);
            }
            /// <summary>
            /// Delete by id returning a plain Task.
            /// </summary>
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
            }
            /// <summary>
            /// Explicit Find that interface callers use. Its lookup key and cast are the same as
            /// the public Find's.
            /// </summary>
            Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient.Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                return (Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceFilterDto) } )(Client, arguments);
            }
        }
    }
}
#pragma warning restore
