/*
 * Implements ISchedulerClient through Refit: List reads all scheduler items with GET /scheduler,
 * and Update writes a collection back with PUT /scheduler. Each method builds an argument array in
 * parameter order, resolves the matching request function from requestBuilder by name and
 * parameter types, runs it against Client and casts the task. Both operations exist as public
 * methods and as explicit interface implementations with identical bodies.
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
        private class ZalmeMexApiClientInterfacesISchedulerClient : ZalmeMex.Api.Client.Interfaces.ISchedulerClient
        {
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies unchecked.
            /// </summary>
            public ZalmeMexApiClientInterfacesISchedulerClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Shared by both calls; the routes are resolved against its base address.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>> List()
            {
                // Both arrays are empty because List takes no parameters; the task resolves to the
                // deserialized item collection.
                var arguments = new object[] { };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto> items)
            {
                // The whole items collection is serialized as one request body, so three items
                // become a three-element JSON array.
                var arguments = new object[] { items };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>) })(Client, arguments);
            }

            /// <summary>
            /// The explicit implementations are used when the client is called through
            /// ISchedulerClient; they must match the public methods above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>> global::ZalmeMex.Api.Client.Interfaces.ISchedulerClient.List()
            {
                var arguments = new object[] { };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISchedulerClient.Update(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto> items)
            {
                var arguments = new object[] { items };
                // The Type entry is the declared ICollection type, not the runtime type of items.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Scheduler.SchedulerItemDto>) })(Client, arguments);
            }
        }
    }
}
