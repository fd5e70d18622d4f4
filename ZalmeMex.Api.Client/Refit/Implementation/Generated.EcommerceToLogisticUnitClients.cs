/*
 * Implements the client interfaces for e-commerce shop settings, events, scheduled scripts, a
 * helper, import scripts and logistic units by routing every call through Refit. Each class keeps
 * the HttpClient and IRequestBuilder it is given. Each method packs its parameters into a
 * positional object array and asks the builder for the request function matching the method name
 * and parameter types. It runs that function against the stored client and casts the returned
 * object to its own task type. The HTTP details come from the interface method the builder looks
 * up, so renaming or re-typing an interface method must be mirrored in the name string and type
 * array here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Imports;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.HangfireScripts;
using ZalmeMex.ServiceInterfaces.Imports;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

#pragma warning disable

namespace Refit.Implementation
{
    internal static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIEcommerceClient : ZalmeMex.Api.Client.Interfaces.IEcommerceClient
        {
            /// <inheritdoc />
            Task<IList<ShoperConfigDto>> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperConfigs()
            {
                // A parameterless call still passes an empty array; the builder receives zero
                // arguments to bind, matching the empty type list below.
                var arguments = new object[] {};
                // The name and the empty type array together select the interface method; if the
                // name no longer matches an interface member, the lookup fails at call time rather
                // than at compile time.
                return (Task<IList<ShoperConfigDto>>) requestBuilder.BuildRestResultFuncForMethod("ShoperConfigs", new Type[] {})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateShoperConfig(IList<ShoperConfigDto> configs)
            {
                // The whole list travels as one array element; its items are not spread into
                // separate arguments.
                var arguments = new object[] {configs};
                // The type array names IList<ShoperConfigDto> exactly as the interface parameter
                // declares it, not the runtime type of the list passed in, so any list
                // implementation resolves the same method.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("UpdateShoperConfig", new Type[] {typeof(IList<ShoperConfigDto>)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<string> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperPayments(ShoperConfigDto config)
            {
                // The config is the only argument, so the request this method sends is built from
                // that one object.
                var arguments = new object[] {config};
                // The cast to Task<string> only works if the interface method also returns
                // Task<string>; a mismatch throws InvalidCastException here.
                return (Task<string>) requestBuilder.BuildRestResultFuncForMethod("ShoperPayments", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<string> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperStatuses(ShoperConfigDto config)
            {
                var arguments = new object[] {config};
                // Same pattern as the payments lookup above, differing only in the method name
                // string that picks the interface member.
                return (Task<string>) requestBuilder.BuildRestResultFuncForMethod("ShoperStatuses", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<string> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperDeliveryTypes(ShoperConfigDto config)
            {
                var arguments = new object[] {config};
                // The returned string is whatever the interface method's result handling yields;
                // this body does no parsing of its own.
                return (Task<string>) requestBuilder.BuildRestResultFuncForMethod("ShoperDeliveryTypes", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<string> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperTest(ShoperConfigDto config)
            {
                var arguments = new object[] {config};
                // The task completes only when the request function's task completes, so awaiting
                // it waits for the full HTTP exchange.
                return (Task<string>) requestBuilder.BuildRestResultFuncForMethod("ShoperTest", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperImportLogisticUnit(ShoperConfigDto config)
            {
                var arguments = new object[] {config};
                // A plain Task result carries no body back to the caller, only completion or a
                // fault.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("ShoperImportLogisticUnit", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IEcommerceClient.ShoperImportMaterials(ShoperConfigDto config)
            {
                var arguments = new object[] {config};
                // Shares its argument shape with the logistic-unit import above; only the method
                // name distinguishes the two requests.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("ShoperImportMaterials", new Type[] {typeof(ShoperConfigDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<IList<BaselinkerConfigDto>> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.BaselinkerConfigs()
            {
                var arguments = new object[] {};
                // Parameterless like ShoperConfigs, but the cast target must stay
                // IList<BaselinkerConfigDto> to match the interface.
                return (Task<IList<BaselinkerConfigDto>>) requestBuilder.BuildRestResultFuncForMethod("BaselinkerConfigs", new Type[] {})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateBaselinkerConfig(IList<BaselinkerConfigDto> configs)
            {
                var arguments = new object[] {configs};
                // The list is passed as one argument, mirroring UpdateShoperConfig.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("UpdateBaselinkerConfig", new Type[] {typeof(IList<BaselinkerConfigDto>)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<IList<BaselinkerStatus>> ZalmeMex.Api.Client.Interfaces.IEcommerceClient.BaselinkerStatuses(BaselinkerConfigDto config)
            {
                var arguments = new object[] {config};
                // The element type in the cast is BaselinkerStatus, not a string, so the
                // interface's deserialization must produce that list type for the cast to succeed.
                return (Task<IList<BaselinkerStatus>>) requestBuilder.BuildRestResultFuncForMethod("BaselinkerStatuses", new Type[] {typeof(BaselinkerConfigDto)})(Client, arguments);
            }
        }

        /// <summary>
        /// Event client: the attributes hide the type from IntelliSense, keep it out of coverage
        /// reports and make the debugger step over it; the class holds no state beyond its client
        /// and builder.
        /// </summary>
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude = true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        class ZalmeMexApiClientInterfacesIEventClient : ZalmeMex.Api.Client.Interfaces.IEventClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Never reassigned after construction; every method of this instance shares the same
            /// builder.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIEventClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Each request function receives this client as its first argument, so the request
                // goes out through it.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ListDto<EventOccurrenceDto>> List(EventOccurrenceFilterDto filter)
            {
                // A null filter is still placed in the array; the single slot keeps the position
                // that the builder binds to the filter parameter.
                var arguments = new object[] {filter};
                // Callers holding the concrete type reach this public method; interface callers
                // reach the explicit version below, which resolves the same "List" entry.
                return (Task<ListDto<EventOccurrenceDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {typeof(EventOccurrenceFilterDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ListDto<EventOccurrenceDto>> ListPost(EventOccurrenceFilterDto filter)
            {
                var arguments = new object[] {filter};
                // Takes the same filter type as List but names a different interface member, so
                // the builder selects a separate request definition.
                return (Task<ListDto<EventOccurrenceDto>>) requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] {typeof(EventOccurrenceFilterDto)})(Client, arguments);
            }

            ///<inheritdoc />
            Task<ListDto<EventOccurrenceDto>> ZalmeMex.Api.Client.Interfaces.IEventClient.List(EventOccurrenceFilterDto filter)
            {
                var arguments = new object[] {filter};
                // Identical to the public List body; both resolve the same method name and type
                // array, so either path yields the same request.
                return (Task<ListDto<EventOccurrenceDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {typeof(EventOccurrenceFilterDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<ListDto<EventOccurrenceDto>> ZalmeMex.Api.Client.Interfaces.IEventClient.ListPost(EventOccurrenceFilterDto filter)
            {
                var arguments = new object[] {filter};
                // Keep this in step with the public ListPost above, since the two bodies are not
                // shared.
                return (Task<ListDto<EventOccurrenceDto>>) requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] {typeof(EventOccurrenceFilterDto)})(Client, arguments);
            }
        }

        /// <summary>
        /// Scheduled-script client with the same construction and call pattern as the event client,
        /// identifying scripts by a long id.
        /// </summary>
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude = true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        class ZalmeMexApiClientInterfacesIHangfireScriptClient : ZalmeMex.Api.Client.Interfaces.IHangfireScriptClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and shared by every call on this instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIHangfireScriptClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<List<HangfireScriptDto>> FindAll()
            {
                var arguments = new object[] {};
                // Cast target is the concrete List<HangfireScriptDto>, unlike the IList results of
                // the e-commerce client.
                return (Task<List<HangfireScriptDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Update(long id, HangfireScriptDto dto)
            {
                // The order matters: id first, then dto, matching the type array below; swapping
                // either array misaligns parameter binding.
                var arguments = new object[] {id, dto};
                // The long id is boxed into the object array; the typeof(long) entry is what
                // identifies the overload, not the boxed value.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] {typeof(long), typeof(HangfireScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<long> Create(HangfireScriptDto dto)
            {
                var arguments = new object[] {dto};
                // The Task<long> result presumably carries the new script's id, as the cast type
                // shows a numeric value coming back.
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] {typeof(HangfireScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] {id};
                // Only the id is sent; no dto is involved in deletion.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] {typeof(long)})(Client, arguments);
            }

            ///<inheritdoc />
            Task<List<HangfireScriptDto>> ZalmeMex.Api.Client.Interfaces.IHangfireScriptClient.FindAll()
            {
                var arguments = new object[] {};
                // Explicit interface copy of FindAll; both must stay identical so interface and
                // concrete callers get the same request.
                return (Task<List<HangfireScriptDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IHangfireScriptClient.Update(long id, HangfireScriptDto dto)
            {
                var arguments = new object[] {id, dto};
                // Same argument order as the public Update: id, then dto.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] {typeof(long), typeof(HangfireScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<long> ZalmeMex.Api.Client.Interfaces.IHangfireScriptClient.Create(HangfireScriptDto dto)
            {
                var arguments = new object[] {dto};
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] {typeof(HangfireScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IHangfireScriptClient.Delete(long id)
            {
                var arguments = new object[] {id};
                // Example: Delete(7) builds arguments {7} and types {typeof(long)}, the same
                // lookup key as the public Delete.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] {typeof(long)})(Client, arguments);
            }
        }

        /// <summary>
        /// Helper client with a single operation, exposed both publicly and through the interface.
        /// </summary>
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude = true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        class ZalmeMexApiClientInterfacesIHelperClient : ZalmeMex.Api.Client.Interfaces.IHelperClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIHelperClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<CustomLineDto> SampleCustomLineFunction(CustomLineFunctionDto customLineFunctionDto, String type)
            {
                // The second argument is a string type name passed positionally after the DTO; a
                // null string still occupies its slot.
                var arguments = new object[] {customLineFunctionDto, type};
                // The type array lists CustomLineFunctionDto then String, matching the argument
                // order exactly.
                return (Task<CustomLineDto>) requestBuilder.BuildRestResultFuncForMethod("SampleCustomLineFunction", new Type[] {typeof(CustomLineFunctionDto), typeof(String)})(Client, arguments);
            }

            ///<inheritdoc />
            Task<CustomLineDto> ZalmeMex.Api.Client.Interfaces.IHelperClient.SampleCustomLineFunction(CustomLineFunctionDto customLineFunctionDto, String type)
            {
                var arguments = new object[] {customLineFunctionDto, type};
                // Duplicate of the public method; both resolve the same key.
                return (Task<CustomLineDto>) requestBuilder.BuildRestResultFuncForMethod("SampleCustomLineFunction", new Type[] {typeof(CustomLineFunctionDto), typeof(String)})(Client, arguments);
            }
        }

        /// <summary>
        /// Import-script client; unlike the scheduled-script client, it keys scripts by Guid and
        /// filters listings by an optional import type.
        /// </summary>
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude = true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        class ZalmeMexApiClientInterfacesIImportScriptClient : ZalmeMex.Api.Client.Interfaces.IImportScriptClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIImportScriptClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<List<ImportScriptDto>> FindAll(ImportType? importType)
            {
                // A null ImportType? boxes to a null reference, so FindAll(null) sends arguments
                // {null} while the type stays Nullable<ImportType>.
                var arguments = new object[] {importType};
                // typeof(ImportType?) is Nullable<ImportType>, not ImportType; the lookup must use
                // the nullable type to match the interface signature even when no value is given.
                return (Task<List<ImportScriptDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {typeof(ImportType?)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Update(Guid guid, ImportScriptDto dto)
            {
                // Guid first, dto second; the Guid is boxed like the long ids elsewhere.
                var arguments = new object[] {guid, dto};
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] {typeof(Guid), typeof(ImportScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<Guid> Create(ImportScriptDto dto)
            {
                var arguments = new object[] {dto};
                // The Task<Guid> result carries a Guid back, in contrast to the long returned by
                // the scheduled-script Create.
                return (Task<Guid>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] {typeof(ImportScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Delete(Guid guid)
            {
                var arguments = new object[] {guid};
                // Keyed by Guid, so the type array is typeof(Guid) and would not match a
                // long-keyed Delete.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] {typeof(Guid)})(Client, arguments);
            }

            ///<inheritdoc />
            Task<List<ImportScriptDto>> ZalmeMex.Api.Client.Interfaces.IImportScriptClient.FindAll(ImportType? importType)
            {
                var arguments = new object[] {importType};
                // Explicit copy of FindAll; the nullable type array must stay identical to the
                // public version.
                return (Task<List<ImportScriptDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {typeof(ImportType?)})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IImportScriptClient.Update(Guid guid, ImportScriptDto dto)
            {
                var arguments = new object[] {guid, dto};
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] {typeof(Guid), typeof(ImportScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task<Guid> ZalmeMex.Api.Client.Interfaces.IImportScriptClient.Create(ImportScriptDto dto)
            {
                var arguments = new object[] {dto};
                // Same lookup as the public Create; both paths return the same Guid task.
                return (Task<Guid>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] {typeof(ImportScriptDto)})(Client, arguments);
            }

            /// <inheritdoc />
            Task ZalmeMex.Api.Client.Interfaces.IImportScriptClient.Delete(Guid guid)
            {
                var arguments = new object[] {guid};
                // Mirrors the public Delete exactly.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] {typeof(Guid)})(Client, arguments);
            }
        }

        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude = true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        partial class ZalmeMexApiClientInterfacesILogisticUnitClient : ZalmeMex.Api.Client.Interfaces.ILogisticUnitClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Logistic-unit client state: the builder is shared by every call, including both One
            /// overloads.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesILogisticUnitClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client is exposed through the Client property as well as passed into each
                // request function.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ListDto<LogisticUnitDto>> List(LogisticUnitFilterDto filter)
            {
                // The filter is the only argument; List and ArchiveList differ only in name and
                // result element type.
                var arguments = new object[] {filter};
                return (Task<ListDto<LogisticUnitDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {typeof(LogisticUnitFilterDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ListDto<LogisticUnitHistoryDto>> ArchiveList(LogisticUnitFilterDto filter)
            {
                var arguments = new object[] {filter};
                // The result element type is LogisticUnitHistoryDto, so the cast fails if the
                // interface method returns plain LogisticUnitDto items.
                return (Task<ListDto<LogisticUnitHistoryDto>>) requestBuilder.BuildRestResultFuncForMethod("ArchiveList", new Type[] {typeof(LogisticUnitFilterDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<long> Create(LogisticUnitDto dto)
            {
                var arguments = new object[] {dto};
                // Returns Task<long>, the same id type that Update, One(Int64), Delete and
                // SuggestedFeature take.
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] {typeof(LogisticUnitDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Update(long id, LogisticUnitDto dto)
            {
                var arguments = new object[] {id, dto};
                // Arguments follow the id-then-dto order of the type array.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] {typeof(long), typeof(LogisticUnitDto)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<LogisticUnitDto> One(Int64 id)
            {
                var arguments = new object[] {id};
                // Overload chosen by type: One(5) looks up ("One", [Int64]) while One("A1") looks
                // up ("One", [String]), so the two never collide.
                return (Task<LogisticUnitDto>) requestBuilder.BuildRestResultFuncForMethod("One", new Type[] {typeof(Int64)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<LogisticUnitDto> One(String reference)
            {
                var arguments = new object[] {reference};
                // A null reference still resolves this String overload, since the lookup uses the
                // declared type array rather than the argument's runtime type.
                return (Task<LogisticUnitDto>) requestBuilder.BuildRestResultFuncForMethod("One", new Type[] {typeof(String)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] {id};
                // Deletion sends only the id; no body object is involved.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] {typeof(long)})(Client, arguments);
            }

            /// <inheritdoc />
            public Task<LogisticUnitFeatureDto> SuggestedFeature(long id)
            {
                var arguments = new object[] {id};
                // Takes the unit's long id and returns a single LogisticUnitFeatureDto; the id is
                // the only input to the request.
                return (Task<LogisticUnitFeatureDto>) requestBuilder.BuildRestResultFuncForMethod("SuggestedFeature", new Type[] {typeof(long)})(Client, arguments);
            }
        }
    }
}
