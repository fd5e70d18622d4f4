/*
 * Exposes three supplier operations only as explicit ISupplierClient implementations, so callers
 * must hold the object as ISupplierClient to reach them. Each method packs its arguments into an
 * object array and asks the Refit request builder for the request function bound to the interface
 * method with that name and parameter types. It then runs that function against Client and casts
 * the returned object to the method's task type.
 */
namespace Refit.Implementation
{
    using ZalmeMex.Api.Client;
    using ZalmeMex.Api.Client.Interfaces;
    using ZalmeMex.ServiceInterfaces.SupplierService;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <inheritdoc />
    internal static partial class Generated
    {
        
        partial class ZalmeMexApiClientInterfacesISupplierClient : ISupplierClient
        {
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.Delete(long id)
            {
                var arguments = new object[] { id };
                // The name and the type array together pick the interface method, so the types
                // must match its signature in order; here that is a single long.
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<SupplierListDto> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.ListPost(SupplierFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(SupplierFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<SupplierDto> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.GetFromGus(string taxNumber)
            {
                var arguments = new object[] { taxNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFromGus", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto>)func(Client, arguments);
            }
        }
    }
}
