/*
 * Implements IRightClient through Refit with a single operation, FindAllRights, written both as a
 * public method and as an explicit interface implementation with the same body. The constructor
 * stores the HttpClient and the request builder. Each call resolves the request function by name
 * and an empty parameter-type list, then runs it against Client.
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
        private class ZalmeMexApiClientInterfacesIRightClient : ZalmeMex.Api.Client.Interfaces.IRightClient
        {
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Keeps both dependencies for later calls; nothing is sent until FindAllRights runs.
            /// </summary>
            public ZalmeMexApiClientInterfacesIRightClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>> FindAllRights()
            {
                // There are no parameters, so both the argument array and the Type array are
                // empty; the request is GET /rights carrying only the culture header.
                var arguments = new object[] { };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAllRights", new global::System.Type[] { })(Client, arguments);
            }

            /// <summary>
            /// Interface callers land here, so keep this body in step with the public method above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>> global::ZalmeMex.Api.Client.Interfaces.IRightClient.FindAllRights()
            {
                var arguments = new object[] { };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAllRights", new global::System.Type[] { })(Client, arguments);
            }
        }
    }
}
