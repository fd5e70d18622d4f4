/*
 * Holds the two pieces of state the ISettingClient implementation sends its requests with: the
 * Refit request builder that turns a call into an HTTP request, and the HttpClient the request
 * goes through.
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
        private partial class ZalmeMexApiClientInterfacesISettingClient : ZalmeMex.Api.Client.Interfaces.ISettingClient
        {
            readonly global::Refit.IRequestBuilder requestBuilder;

            public global::System.Net.Http.HttpClient Client { get; }
        }
    }
}
