/*
 * Implements IServiceItemClient through Refit. Each call packs its arguments in parameter order,
 * resolves the request function from requestBuilder by method name and parameter types, sends it
 * through Client and casts the resulting task. FindAll and ListPost both take a
 * ServiceItemFilterDto and return a ListDto of ServiceItemDto, but FindAll issues GET
 * /service-item while ListPost issues POST /service-item/list. Update, Create and Delete each work
 * on a single item, by id or by body. Each operation is written twice, publicly and as an explicit
 * interface implementation, and interface callers reach the explicit one.
 */
namespace Refit.Implementation
{
    /// <inheritdoc />
    partial class Generated
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIServiceItemClient : ZalmeMex.Api.Client.Interfaces.IServiceItemClient
        {
            /// <summary>
            /// Resolves each call, by method name and parameter types, to a function that builds
            /// and sends the request.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Both dependencies are stored as given, and nothing is sent at construction.
            /// </summary>
            public ZalmeMexApiClientInterfacesIServiceItemClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Shared by every call; routes such as /service-item resolve against its base address.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>> FindAll(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto filter)
            {
                // The filter has no [Body] and the method is a GET, so Refit spreads the filter's
                // properties into the query string; the Type array names ServiceItemFilterDto so
                // the lookup finds this exact method.
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto dto)
            {
                // Update(10, dto) becomes PUT /service-item/10 with dto as the body.
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto dto)
            {
                // Posts dto to /service-item and resolves to the long read from the response.
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                // Delete(10) becomes DELETE /service-item/10.
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>> ListPost(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto filter)
            {
                // Has the same parameter and result types as FindAll; only the method name
                // differs, and that name is what makes the builder pick the POST
                // /service-item/list route.
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto) })(Client, arguments);
            }

            /// <summary>
            /// The explicit implementations follow; calls through IServiceItemClient run these, so
            /// each must match its public twin above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>> global::ZalmeMex.Api.Client.Interfaces.IServiceItemClient.FindAll(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto filter)
            {
                var arguments = new object[] { filter };
                // Passing FindAll here and ListPost below is the only thing that separates the two
                // routes, since their Type arrays are identical.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IServiceItemClient.Update(long id, global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto dto)
            {
                var arguments = new object[] { id, dto };
                // id must come first in both the argument array and the Type array so that it
                // fills {id}.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IServiceItemClient.Create(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IServiceItemClient.Delete(long id)
            {
                var arguments = new object[] { id };
                // Delete sends no body; the boxed id only fills the route.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>> global::ZalmeMex.Api.Client.Interfaces.IServiceItemClient.ListPost(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto filter)
            {
                var arguments = new object[] { filter };
                // ListPost resolves to the /service-item/list route declared on the interface.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto) })(Client, arguments);
            }
        }
    }
}
