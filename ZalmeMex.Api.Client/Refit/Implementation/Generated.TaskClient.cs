/*
 * Sends task operations to the HTTP API through Refit, using the HttpClient and request builder
 * supplied at construction. Each member boxes its arguments into an object array, resolves the
 * matching ITaskClient method by name and parameter types into a request function, and invokes it.
 * Every operation appears twice with identical bodies, once as a public method and once as an
 * explicit interface implementation. Calls through an ITaskClient reference always bind to the
 * explicit versions, while calls on the class type bind to the public ones, so a change to one
 * operation must be made in both places for both paths to send the same request.
 */
namespace Refit.Implementation
{
    using ZalmeMex.Api.Client;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using ZalmeMex.Api.Client.Interfaces;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.StockTakingService;
    using ZalmeMex.ServiceInterfaces.TaskService;

    /// <inheritdoc />
    internal static partial class Generated
    {
        
        /// <summary>
        /// Holds no state beyond the two constructor values, and neither is reassigned after
        /// construction.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesITaskClient : ITaskClient
        {
            /// <summary>
            /// Resolves interface method names and parameter types into functions that build and
            /// send the HTTP request, and every operation below depends on it.
            /// </summary>
            private readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Each request goes out through this client, so its base address and default headers
            /// apply to all operations; nothing in this class disposes it.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Stores both values without null checks, so a null request builder only fails when an
            /// operation first calls it.
            /// </summary>
            public ZalmeMexApiClientInterfacesITaskClient(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ListDto<TaskDto>> List(TaskFilterDto filter)
            {
                // The filter is passed on as-is, including null, and the List declaration on
                // ITaskClient decides how it becomes part of the request.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(TaskFilterDto) });
                // The cast requires the function's result to be a Task<ListDto<TaskDto>>; a
                // mismatch with the interface's return type would throw InvalidCastException here
                // rather than during the request.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TaskService.TaskDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Suspend(long id)
            {
                // The long id is boxed into the array, and the order of this array must match the
                // type array below.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Suspend", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Start(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Start", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> Create(TaskDto task)
            {
                var arguments = new object[] { task };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(TaskDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Update(long id, TaskDto task)
            {
                // Arguments and types both list id first, then task, matching Update(long,
                // TaskDto); for example, Update(7, dto) yields arguments {7L, dto} and types
                // {long, TaskDto}.
                var arguments = new object[] { id, task };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(TaskDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Confirm(long id, TaskConfirmBody data)
            {
                var arguments = new object[] { id, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("Confirm", new global::System.Type[] { typeof(long), typeof(TaskConfirmBody) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task Reject(long id, string comment)
            {
                // A null comment is passed through unchanged, because the object array accepts any
                // reference.
                var arguments = new object[] { id, comment };
                var func = requestBuilder.BuildRestResultFuncForMethod("Reject", new global::System.Type[] { typeof(long), typeof(string) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ListDto<TaskDto>> global::ZalmeMex.Api.Client.Interfaces.ITaskClient.List(TaskFilterDto filter)
            {
                // Explicit implementation that ITaskClient references reach instead of the public
                // List, so its body must stay identical to the public one above.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(TaskFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TaskService.TaskDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Suspend(long id)
            {
                // Mirrors public Suspend, and both resolve the same interface method, so they send
                // the same request.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Suspend", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Start(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Start", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Create(TaskDto task)
            {
                // Mirrors public Create and resolves the same interface method, returning the same
                // long-valued task.
                var arguments = new object[] { task };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(TaskDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Update(long id, TaskDto task)
            {
                var arguments = new object[] { id, task };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(TaskDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Confirm(long id, TaskConfirmBody data)
            {
                // Mirrors public Confirm, and id and data keep the same order in both arrays.
                var arguments = new object[] { id, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("Confirm", new global::System.Type[] { typeof(long), typeof(TaskConfirmBody) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITaskClient.Reject(long id, string comment)
            {
                // Mirrors public Reject with the same (long, string) signature and argument order.
                var arguments = new object[] { id, comment };
                var func = requestBuilder.BuildRestResultFuncForMethod("Reject", new global::System.Type[] { typeof(long), typeof(string) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
    }
}
