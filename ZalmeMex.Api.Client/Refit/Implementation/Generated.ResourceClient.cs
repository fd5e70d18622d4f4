/*
 * Implements IResourceClient through Refit. The constructor stores the HttpClient and the request
 * builder. Each call packs its arguments, asks the builder for the request function that matches
 * the method name and parameter types, runs it against Client and casts the resulting task. Each
 * operation is written twice, once public and once as an explicit interface implementation;
 * interface callers reach the explicit version, so the two must stay identical.
 */
namespace Refit.Implementation
{
    /// <inheritdoc/>
    partial class Generated
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIResourceClient : ZalmeMex.Api.Client.Interfaces.IResourceClient
        {
            /// <summary>
            /// Maps a method name plus parameter types to a function that builds, sends and decodes
            /// one request; every call on this instance shares it.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies as given, with no checks; a null requestBuilder only shows
            /// up as a NullReferenceException on the first call.
            /// </summary>
            public ZalmeMexApiClientInterfacesIResourceClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Every request goes through this client, and the interface routes are resolved
            /// relative to its base address.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto>> List(global::ZalmeMex.Common.Enums.ResourceTo resourceTo, string item)
            {
                // Both arguments fill the path placeholders in /resource/{resourceTo}/{item}: the
                // enum is formatted as text and the string is escaped for the path, and the task
                // resolves to the matching resources.
                var arguments = new object[] { resourceTo, item };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.Common.Enums.ResourceTo), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto dto)
            {
                // Update(3, dto) becomes PUT /resource/3 with dto as the body.
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto dto)
            {
                // Posts dto to /resource and resolves to the long read from the response.
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                // Delete(3) becomes DELETE /resource/3 with no body.
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// The explicit implementations follow; calls through IResourceClient run these, so
            /// keep each in step with its public twin above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto>> global::ZalmeMex.Api.Client.Interfaces.IResourceClient.List(global::ZalmeMex.Common.Enums.ResourceTo resourceTo, string item)
            {
                var arguments = new object[] { resourceTo, item };
                // The Type array must read ResourceTo and then string, in the interface's order,
                // or the builder cannot find the method.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.Common.Enums.ResourceTo), typeof(string) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IResourceClient.Update(long id, ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IResourceClient.Create(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IResourceClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
        }
    }
}
