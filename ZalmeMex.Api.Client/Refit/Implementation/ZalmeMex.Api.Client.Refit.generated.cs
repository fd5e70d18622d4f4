/*
 * Implements the HTTP client interfaces for attachments, attributes, audit documents and
 * continuous stock taking by handing every call to Refit. Each method puts its parameters into an
 * object array in declaration order. It then asks the shared IRequestBuilder for the request
 * function that matches the method name and parameter types, runs that function with the stored
 * HttpClient, and casts the result to the method's declared Task type. The builder and HttpClient
 * come in once through the constructor and every call on the instance reuses them. A method that
 * exists both as a public member and as an explicit interface member sends the same request from
 * both bodies.
 */
#pragma warning disable
// Nullable reference types: Enable
// ReSharper disable RedundantUsingDirective
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.AspNetCore.SignalR.Client;
using Refit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
namespace Refit.Implementation {
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIAttachmentClient : ZalmeMex.Api.Client.Interfaces.IAttachmentClient
        {
            /// <inheritdoc />
            public Task<byte[]> Content(long id)
            {
                // Arguments go in the same order as the interface method's parameters. Refit binds
                // them by position, so reordering this array would attach values to the wrong
                // parameters. The long id is boxed into the array.
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // The name and the Type array together pick the interface method whose Refit
                // attributes describe the request. The returned function sends that request
                // through Client and yields a task whose result is the response body read as
                // bytes. The cast works only because that task type matches this method's return
                // type.
                return (Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("Content", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<long> Create(AttachmentDto dto)
            {
                // A single-element array holding the dto reference as passed.
                var arguments = new object[] { dto };
#pragma warning disable 0612,618
                // The lookup uses AttributeDto as well as "Create", so it finds the Create that
                // takes that type. The response body is deserialized into the long result.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AttachmentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // A non-generic Task completes when the exchange finishes and carries no body.
                // With Refit's default settings, a non-success status faults the task with an
                // ApiException.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Calls made through an IAttachmentClient reference land here, not on a public member
            /// of the class. The enum value comes first in the array and the string second,
            /// matching the signature.
            /// </summary>
            Task<System.Collections.Generic.ICollection<AttachmentDto>> global::ZalmeMex.Api.Client.Interfaces.IAttachmentClient.List(AttachmentTo attachmentTo, string item)
            {
                var arguments = new object[] { attachmentTo, item };
#pragma warning disable 0612,618
                // Both parameter types are part of the lookup. A List with a different parameter
                // list would resolve to a different interface method and request.
                return (Task<System.Collections.Generic.ICollection<AttachmentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(AttachmentTo), typeof(string) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Interface calls reach this body, and calls on the concrete class type reach the
            /// public Content above. Both build the same request, so a change to one must be
            /// repeated in the other.
            /// </summary>
            Task<byte[]> global::ZalmeMex.Api.Client.Interfaces.IAttachmentClient.Content(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Same name and types as the public Content, so both resolve to the same request
                // function.
                return (Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("Content", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            Task<long> global::ZalmeMex.Api.Client.Interfaces.IAttachmentClient.Create(AttachmentDto dto)
            {
                var arguments = new object[] { dto };
#pragma warning disable 0612,618
                // Same request as the public Create. The cast to Task<long> depends on the
                // interface declaring long as the result.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AttachmentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            Task global::ZalmeMex.Api.Client.Interfaces.IAttachmentClient.Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Same request as the public Delete; the task faults rather than returning a value
                // when the call fails.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }
        }
        /// <summary>
        /// These attributes keep the class out of coverage reports, make the debugger step over it,
        /// and hide it from editor completion. Callers are expected to use it through
        /// IAttributeClient.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIAttributeClient : ZalmeMex.Api.Client.Interfaces.IAttributeClient
        {
            /// <summary>
            /// Turns an interface method into a callable request function. Every method on this
            /// instance uses the same builder.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Both dependencies are stored as given and neither is checked. A null builder shows
            /// up only when the first method runs, as a NullReferenceException on the lookup call.
            /// </summary>
            public ZalmeMexApiClientInterfacesIAttributeClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is get-only, so this HttpClient serves every request for the instance's
                // lifetime. Its base address and default headers therefore apply to all calls. The
                // class never disposes it.
                Client = client;
                // The field must be set before any method runs, since each one reads it.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public Task<IList<AttributeDto>> Get(List<DocumentType> documentTypes)
            {
                // The whole list is one array element. How it is written into the URL or body
                // depends on the interface method's Refit attributes.
                var arguments = new object[] { documentTypes };
#pragma warning disable 0612,618
                // The Type entry is List<DocumentType> to match the declared parameter type
                // exactly. If the interface changed it to another collection type, this array
                // would need the same change or the lookup would not match.
                return (Task<IList<AttributeDto>>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(List<DocumentType>) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<long> Create(AttributeDto attribute)
            {
                var arguments = new object[] { attribute };
#pragma warning disable 0612,618
                // The response body is deserialized into the long result.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AttributeDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Update(long id, AttributeDto attribute)
            {
                // id first, then attribute. For example, Update(7, dto) builds { 7, dto }, and
                // Refit binds 7 to the long parameter.
                var arguments = new object[] { id, attribute };
#pragma warning disable 0612,618
                // Two Type entries in signature order. Swapping them would describe a signature
                // the interface does not have.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(AttributeDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Same request shape as the attachment Delete, but it runs against whatever route
                // IAttributeClient declares for its own Delete.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<AttributeValueDto>> GetValues(long id, DocumentType type)
            {
                // Both the long and the DocumentType value are boxed, in signature order.
                var arguments = new object[] { id, type };
#pragma warning disable 0612,618
                // The result is deserialized as a list of AttributeValueDto for the given id and
                // document type.
                return (Task<IList<AttributeValueDto>>)requestBuilder.BuildRestResultFuncForMethod("GetValues", new Type[] { typeof(long), typeof(DocumentType) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Interface calls land here; the body matches the public Get above.
            /// </summary>
            Task<IList<AttributeDto>> global::ZalmeMex.Api.Client.Interfaces.IAttributeClient.Get(List<DocumentType> documentTypes)
            {
                var arguments = new object[] { documentTypes };
#pragma warning disable 0612,618
                return (Task<IList<AttributeDto>>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(List<DocumentType>) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public Create.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IAttributeClient.Create(AttributeDto attribute)
            {
                var arguments = new object[] { attribute };
#pragma warning disable 0612,618
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AttributeDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request and argument order as the public Update.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAttributeClient.Update(long id, AttributeDto attribute)
            {
                var arguments = new object[] { id, attribute };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(AttributeDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAttributeClient.Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public GetValues; both bodies must change together.
            /// </summary>
            Task<IList<AttributeValueDto>> global::ZalmeMex.Api.Client.Interfaces.IAttributeClient.GetValues(long id, DocumentType type)
            {
                var arguments = new object[] { id, type };
#pragma warning disable 0612,618
                return (Task<IList<AttributeValueDto>>)requestBuilder.BuildRestResultFuncForMethod("GetValues", new Type[] { typeof(long), typeof(DocumentType) } )(Client, arguments);
#pragma warning restore 0612,618
            }
        }
        /// <summary>
        /// Same markers as the attribute client. Instances are meant to be used only through
        /// IAuditDocumentClient.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIAuditDocumentClient : ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient
        {
            /// <summary>
            /// Request builder shared by every audit document call on this instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Same constructor pattern: store both dependencies and validate neither.
            /// </summary>
            public ZalmeMexApiClientInterfacesIAuditDocumentClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every audit request goes through this HttpClient.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public Task<ICollection<AuditDocumentDto>> List(AuditDocumentFilterDto documentFilterDto)
            {
                // The filter object is the only argument. How its properties reach the request is
                // decided by the interface's attributes.
                var arguments = new object[] { documentFilterDto };
#pragma warning disable 0612,618
                // The response is deserialized into an ICollection of AuditDocumentDto.
                return (Task<ICollection<AuditDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(AuditDocumentFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<long> Create(AuditDocumentDto dto)
            {
                var arguments = new object[] { dto };
#pragma warning disable 0612,618
                // The response body is deserialized into the long result.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AuditDocumentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Update(long id, AuditDocumentDto dto)
            {
                // id first, then dto, matching Update(long, AuditDocumentDto).
                var arguments = new object[] { id, dto };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(AuditDocumentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // No result body. Failure shows up as a faulted task.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<ShippingDocumentPositionDto>> OutPositions(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // OutPositions yields ShippingDocumentPositionDto items, while OutPositionItems
                // below yields AuditDocumentPositionDto. The distinct name strings keep the two
                // lookups apart even though both take a single long.
                return (Task<IList<ShippingDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("OutPositions", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<AuditDocumentPositionDto>> OutPositionItems(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Same argument shape as OutPositions but a different method name, so it resolves
                // to a different request and result type.
                return (Task<IList<AuditDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("OutPositionItems", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<DeliveryDocumentPositionDto>> InPositions(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // InPositions yields DeliveryDocumentPositionDto items, unlike InPositionItems
                // below.
                return (Task<IList<DeliveryDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("InPositions", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<AuditDocumentPositionDto>> InPositionItems(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // The result is deserialized as a list of AuditDocumentPositionDto.
                return (Task<IList<AuditDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("InPositionItems", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task SetDone(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Completes without a value once the server has answered.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SetDone", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Interface calls reach this body; it matches the public List.
            /// </summary>
            Task<ICollection<AuditDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.List(AuditDocumentFilterDto documentFilterDto)
            {
                var arguments = new object[] { documentFilterDto };
#pragma warning disable 0612,618
                return (Task<ICollection<AuditDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(AuditDocumentFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public Create.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.Create(AuditDocumentDto dto)
            {
                var arguments = new object[] { dto };
#pragma warning disable 0612,618
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(AuditDocumentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public Update.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.Update(long id, AuditDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(AuditDocumentDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same request as the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same lookup as the public OutPositions.
            /// </summary>
            Task<IList<ShippingDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.OutPositions(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task<IList<ShippingDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("OutPositions", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same lookup as the public OutPositionItems.
            /// </summary>
            Task<IList<AuditDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.OutPositionItems(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task<IList<AuditDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("OutPositionItems", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same lookup as the public InPositions.
            /// </summary>
            Task<IList<DeliveryDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.InPositions(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task<IList<DeliveryDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("InPositions", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same lookup as the public InPositionItems.
            /// </summary>
            Task<IList<AuditDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.InPositionItems(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task<IList<AuditDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("InPositionItems", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Same lookup as the public SetDone; any change to the request must be made in both
            /// bodies.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IAuditDocumentClient.SetDone(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SetDone", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }
        }
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIContinuousStockTakingClient : ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient
        {
            /// <summary>
            /// Request builder shared by every stock taking call on this instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Stores the HttpClient and builder as given, like the other clients.
            /// </summary>
            public ZalmeMexApiClientInterfacesIContinuousStockTakingClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The HttpClient chosen here carries every stock taking request.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public Task<ListDto<ContinuousStockTakingDocumentDto>> List(ContinuousStockTakingDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
#pragma warning disable 0612,618
                // The result comes back wrapped in ListDto rather than as a bare collection.
                return (Task<ListDto<ContinuousStockTakingDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ContinuousStockTakingDocumentFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<ContinuousStockTakingDocumentDto> Get(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // A single document is deserialized from the response.
                return (Task<ContinuousStockTakingDocumentDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<ListDto<ContinuousStockTakingPositionDto>> Positions(long id, ContinuousStockTakingPositionFilterDto filter)
            {
                // The document id comes first and the position filter second.
                var arguments = new object[] { id, filter };
#pragma warning disable 0612,618
                // Both Type entries are needed. The lookup only matches Positions(long,
                // ContinuousStockTakingPositionFilterDto).
                return (Task<ListDto<ContinuousStockTakingPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(long), typeof(ContinuousStockTakingPositionFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<ContinuousStockTakingPositionDto> Position(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Position (singular) is a separate method name from Positions, so the single long
                // resolves to its own request.
                return (Task<ContinuousStockTakingPositionDto>)requestBuilder.BuildRestResultFuncForMethod("Position", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<long> Open(ContinuousStockTakingParametersDto parameters)
            {
                var arguments = new object[] { parameters };
#pragma warning disable 0612,618
                // The parameters object is the only argument; the response body becomes the long
                // result.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Open", new Type[] { typeof(ContinuousStockTakingParametersDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Close(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Completes without a value; failure surfaces as a faulted task.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Close", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Archive(long id, ICollection<long> positionsId)
            {
                // The collection is stored as the single second element, whatever concrete
                // collection the caller passed.
                var arguments = new object[] { id, positionsId };
#pragma warning disable 0612,618
                // The lookup uses the declared type ICollection<long>, not the runtime type.
                // Passing a List<long> still matches, because only this Type array is compared.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Archive", new Type[] { typeof(long), typeof(ICollection<long>) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task Delete(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<IList<ContinuousStockTakingDto>> PositionItems(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // PositionItems is overloaded. Here the Type array holds long, so the lookup picks
                // PositionItems(long), which returns an IList of ContinuousStockTakingDto.
                return (Task<IList<ContinuousStockTakingDto>>)requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task<ListDto<ContinuousStockTakingDto>> PositionItems(ContinuousStockTakingFilterDto filter)
            {
                var arguments = new object[] { filter };
#pragma warning disable 0612,618
                // Same name as the overload above. Because the Type array holds
                // ContinuousStockTakingFilterDto, the lookup picks the filtered overload, whose
                // result is a ListDto.
                return (Task<ListDto<ContinuousStockTakingDto>>)requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(ContinuousStockTakingFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <inheritdoc />
            public Task PositionItemsReorderChecking(long id)
            {
                var arguments = new object[] { id };
#pragma warning disable 0612,618
                // Takes a single long and returns no body; failure surfaces as a faulted task.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("PositionItemsReorderChecking", new Type[] { typeof(long) } )(Client, arguments);
#pragma warning restore 0612,618
            }

            /// <summary>
            /// Calls through an IContinuousStockTakingClient reference to List land here rather
            /// than on the public List above.
            /// </summary>
            Task<ListDto<ContinuousStockTakingDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.List(ContinuousStockTakingDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
#pragma warning disable 0612,618
                // Same name and type as the public List, so both resolve to the same request
                // function.
                return (Task<ListDto<ContinuousStockTakingDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ContinuousStockTakingDocumentFilterDto) } )(Client, arguments);
#pragma warning restore 0612,618
            }
        }
    }
}
#pragma warning restore
