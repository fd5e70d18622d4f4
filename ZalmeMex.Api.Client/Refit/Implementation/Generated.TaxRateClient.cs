/*
 * Sends tax rate operations to the HTTP API through Refit, using the HttpClient and request
 * builder given to the constructor. Every operation resolves the ITaxRateClient method with the
 * same name and parameter types into a request function, calls it with Client and the boxed
 * arguments, and casts the result to the declared task type. Each of the five operations exists as
 * a public method and again as an explicit interface implementation with the same body.
 * ITaxRateClient callers reach the explicit ones, and callers holding the class type reach the
 * public ones.
 */
namespace Refit.Implementation
{
    using ZalmeMex.Api.Client;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using ZalmeMex.Api.Client.Interfaces;
    using ZalmeMex.ServiceInterfaces.Common;

    /// <inheritdoc />
    internal static partial class Generated
    {
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesITaxRateClient : ITaxRateClient
        {
            /// <summary>
            /// Turns a method name plus parameter types into the function that builds and sends a
            /// request; it is read-only and set once in the constructor.
            /// </summary>
            private readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// All requests share this client, so its base address and default headers apply to
            /// every call.
            /// </summary>
            public HttpClient Client { get; }
            public ZalmeMexApiClientInterfacesITaxRateClient(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<TaxRateDto> GetDefault()
            {
                // GetDefault takes no parameters, so both arrays are empty, and the empty type
                // array is what selects the parameterless interface method.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] {  });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.TaxRateDto>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<ICollection<TaxRateDto>> FindAll()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] {  });
                // The result is cast as ICollection<TaxRateDto>, the exact type the interface
                // declares; any other task type from the function would throw
                // InvalidCastException.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TaxRateDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Update(long id, TaxRateDto dto)
            {
                // Arguments and types list the id before the dto; for example, Update(3, dto)
                // gives {3L, dto} and {long, TaxRateDto}.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(TaxRateDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> Create(TaxRateDto dto)
            {
                // Create passes only the dto, and the long comes back as the task's result.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(TaxRateDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<TaxRateDto> global::ZalmeMex.Api.Client.Interfaces.ITaxRateClient.GetDefault()
            {
                // Explicit counterpart of public GetDefault, taken by calls through
                // ITaxRateClient, so its name, types and cast must stay in step with the public
                // method.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] {  });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.TaxRateDto>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<ICollection<TaxRateDto>> global::ZalmeMex.Api.Client.Interfaces.ITaxRateClient.FindAll()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] {  });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TaxRateDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaxRateClient.Update(long id, TaxRateDto dto)
            {
                // Uses the same argument order as the public Update, so both paths send identical
                // requests.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(TaxRateDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.ITaxRateClient.Create(TaxRateDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(TaxRateDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaxRateClient.Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                // Mirrors public Delete, boxing the long id in the same way.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
    }
}
