/*
 * Implements the courier-configuration, currency and delivery-document client interfaces as thin
 * HTTP stubs on top of Refit. Every method follows the same path: it packs its parameters into an
 * object array, asks the shared IRequestBuilder for the request function that matches the method
 * name and parameter types, calls that function with the held HttpClient and the arguments, and
 * casts the untyped result to the interface's Task type. The only state is the HttpClient and
 * request builder handed to a constructor, and neither is replaced afterwards. Several operations
 * exist both as a public method and as an explicit interface implementation with the same body,
 * and calls made through the interface reach the explicit one.
 */
namespace Refit.Implementation {
    // Auto-generated code.
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Threading.Tasks;
    using ZalmeMex.Api.ClientRefitInternalGenerated;

    #pragma warning disable
    #nullable enable
    internal static partial class Generated
    {
    partial class ZalmeMexApiClientInterfacesICourierConfigClient : ZalmeMex.Api.Client.Interfaces.ICourierConfigClient
    {
        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Ups()
        {
            // An operation with no parameters still passes an empty array, not null, so the
            // request function always receives an argument list whose length matches the empty
            // type list on the next line.
            var arguments = new object[] {  };
            // The request function is looked up by the name "Ups" together with an empty
            // parameter-type list. Both must match the interface method, or the builder resolves a
            // different operation or none at all.
            var func = requestBuilder.BuildRestResultFuncForMethod("Ups", new Type[] {  });
            // The function returns an untyped object. The cast only succeeds if that object is a
            // Task of exactly UpsConfigDto; any other task type raises InvalidCastException here,
            // before the caller ever awaits.
            return (Task<ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateUps(ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto config)
        {
            // The config object goes into the array as is. The builder receives it in the same
            // position as the single type listed on the next line, and that type marks it as the
            // payload of UpdateUps.
            var arguments = new object[] { config };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUps", new Type[] { typeof(ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto) });
            // The interface returns a plain Task because no response body is expected, so the
            // result is cast to the non-generic Task only.
            return (Task)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Fedex()
        {
            // Fedex follows the same no-argument read pattern as Ups, with the operation name
            // "Fedex" selecting a different request definition.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("Fedex", new Type[] {  });
            // The cast must name FedexConfigDto. Reusing UpsConfigDto here would compile, but it
            // would throw at run time because the builder returns a task typed from the interface
            // method.
            return (Task<ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateFedex(ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto config)
        {
            // Same write pattern as UpdateUps: one argument, and its declared type is listed so
            // that the builder can tell this overload apart from the other Update operations.
            var arguments = new object[] { config };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFedex", new Type[] { typeof(ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto) });
            return (Task)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.AmbroExpress()
        {
            // The AmbroExpress read works like the other courier reads. Only the operation name
            // and the DTO type in the cast differ.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("AmbroExpress", new Type[] {  });
            return (Task<ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateAmbroExpress(ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto config)
        {
            // Completes the read/update pair for AmbroExpress. The argument order and the type
            // array each hold exactly one entry, for config.
            var arguments = new object[] { config };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAmbroExpress", new Type[] { typeof(ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto) });
            return (Task)func(Client, arguments);
        }
    }
    }
}
#pragma warning restore
#nullable restore
#pragma warning restore
namespace Refit.Implementation {
    // Auto-generated code.
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Threading.Tasks;
    using ZalmeMex.Api.ClientRefitInternalGenerated;

    #pragma warning disable
    #nullable enable
    internal static partial class Generated
    {
    /// <summary>
    /// These attributes hide the class from code coverage, from debugger stepping and from editor
    /// listings, so callers see only the ICurrencyClient interface.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class ZalmeMexApiClientInterfacesICurrencyClient : ZalmeMex.Api.Client.Interfaces.ICurrencyClient
    {
        /// <summary>
        /// Every request function in this class receives this HttpClient. Its base address and
        /// handlers therefore decide where and how the currency requests are sent.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// A single builder serves every method. It turns an interface method name and its
        /// parameter types into the function that performs the HTTP call.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Both dependencies are supplied from outside and stored without checks. A null client or
        /// builder is only noticed when a method first uses it.
        /// </summary>
        public ZalmeMexApiClientInterfacesICurrencyClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            // Client is a get-only property, so this assignment in the constructor is its only
            // one, and all later calls share the same HttpClient.
            Client = client;
            this.requestBuilder = requestBuilder;
        }



        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto> GetDefault()
        {
            // The public GetDefault is reached when the instance is used as this class type. Calls
            // through ICurrencyClient go to the explicit version further down instead.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetDefault", new Type[] {  });
            return (Task<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>> FindAll()
        {
            // FindAll returns the currencies as an ICollection. The cast on the line after next
            // must use that exact interface type, not a concrete list type.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {  });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto> global::ZalmeMex.Api.Client.Interfaces.ICurrencyClient.GetDefault()
        {
            // This explicit implementation repeats the public GetDefault. Both look up
            // "GetDefault" with no parameter types, so either path produces the same request.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetDefault", new Type[] {  });
            return (Task<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>> global::ZalmeMex.Api.Client.Interfaces.ICurrencyClient.FindAll()
        {
            // The explicit FindAll is the one ICurrencyClient callers reach. A change to the
            // request or the result type has to be made here and in the public copy alike.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] {  });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto>>)func(Client, arguments);
        }
    }
    }
}
#pragma warning restore
#nullable restore
#pragma warning restore
namespace Refit.Implementation {
    // Auto-generated code.
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Threading.Tasks;
    using ZalmeMex.Api.ClientRefitInternalGenerated;

    #pragma warning disable
    #nullable enable
    internal static partial class Generated
    {
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    partial class ZalmeMexApiClientInterfacesIDeliveryDocumentClient : ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient
    {
        /// <summary>
        /// Same role as the currency client's Client property: each delivery-document request
        /// function is called with this HttpClient.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// The constructor only stores its two arguments. Nothing is built in advance; each method
        /// asks the builder for its request function when the method is called.
        /// </summary>
        public ZalmeMexApiClientInterfacesIDeliveryDocumentClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }



        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto> FindAll(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto filter)
        {
            // The filter object is passed through untouched. How its members become query or body
            // content is decided by the request definition for "FindAll", not by this method.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto> Get(long id)
        {
            // The long id is boxed into the object array. For Get(42) the array is {42L}, the
            // lookup key is ("Get", [long]), and the function is called as func(Client, {42L}),
            // producing a Task of DeliveryDocumentDto.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> DocumentPositions(long id)
        {
            // DocumentPositions also takes only a document id. The name "DocumentPositions" is
            // what separates it from Get, OrderFinish and the other single-long operations.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("DocumentPositions", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> OrderUnhandledPositions(long id)
        {
            // OrderUnhandledPositions returns an ICollection, whereas DocumentPositions returns an
            // IList. The cast has to follow each interface declaration exactly.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("OrderUnhandledPositions", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task OrderFinish(long id)
        {
            // OrderFinish expects no response body, so the result is cast to the non-generic Task,
            // and callers can only await completion or failure.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("OrderFinish", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionListDto> Positions(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionFilterDto filter)
        {
            // Positions takes a position filter rather than an id. Its single-entry type array
            // names DeliveryDocumentPositionFilterDto, keeping it apart from the document-level
            // FindAll filter.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionListDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemDto>> ItemsOfPosition(long id)
        {
            // ItemsOfPosition uses the id as a position key rather than a document key. Only the
            // request definition behind the name decides which one it means.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("ItemsOfPosition", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto> Position(long id)
        {
            // Position returns a single DeliveryDocumentPositionDto for one id. The lookup name
            // must stay "Position", as distinct from the plural "Positions".
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Position", new Type[] { typeof(long) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemListDto> PositionItems(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemFilterDto filter)
        {
            // PositionItems pairs with ItemsOfPosition. This one takes a filter DTO, while the
            // other takes an id, so the type array here differs even though the result types are
            // related.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemListDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<long> Create(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // Create completes with a long, which the interface declares as its result. The cast
            // is to Task of long, so the request function must yield that numeric value.
            var arguments = new object[] { dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task<long>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<long> CreatePosition(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto position)
        {
            // The order matters here: the array {id, position} has to line up with the types
            // [long, DeliveryDocumentPositionDto]. For CreatePosition(7, p) the function receives
            // {7L, p} and completes with a long.
            var arguments = new object[] { id, position };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreatePosition", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto) });
            return (Task<long>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task Update(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // Update, UpdateDetails, ServiceUpdate, Receive and UpdateExternalDocumentsValues all
            // take (long, DeliveryDocumentDto). Only the name string passed to the builder picks
            // which request is made.
            var arguments = new object[] { id, dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task UpdateDetails(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // UpdateDetails has the same signature as Update, so its type array is identical.
            // Changing the name string here would silently send an Update request instead.
            var arguments = new object[] { id, dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDetails", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task ServiceUpdate(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // ServiceUpdate is another (id, dto) write with no result body. It is distinguished
            // from the other writes only by its lookup name.
            var arguments = new object[] { id, dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("ServiceUpdate", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task Delete(long id)
        {
            // Delete takes only the id. The separate DeleteConfirmed below carries an extra flag
            // and resolves to its own request.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task DeleteConfirmed(long id, bool reverseStock)
        {
            // The bool reverseStock is boxed next to the id. Its typeof(bool) entry is what makes
            // the (long, bool) signature unique to DeleteConfirmed, apart from
            // ChangeMobileVisibility, which has the same types and a different name.
            var arguments = new object[] { id, reverseStock };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteConfirmed", new Type[] { typeof(long), typeof(bool) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> FindCorrections(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter)
        {
            // FindCorrections takes a correction filter and returns the generic ListDto of
            // correction documents. The cast must spell out that closed generic type in full.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("FindCorrections", new Type[] { typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task ChangeMobileVisibility(long id, bool visible)
        {
            // ChangeMobileVisibility has the same (long, bool) types as DeleteConfirmed, so the
            // name string is the only thing that separates the two requests.
            var arguments = new object[] { id, visible };
            var func = requestBuilder.BuildRestResultFuncForMethod("ChangeMobileVisibility", new Type[] { typeof(long), typeof(bool) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task AutoReceive(long id)
        {
            // AutoReceive takes only the id. Receive further down takes an id together with a DTO,
            // and the two do not share a request definition.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("AutoReceive", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task Receive(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // Receive sends the DTO with the id, in the same argument layout as Update.
            var arguments = new object[] { id, dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("Receive", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<bool> Editable(long id)
        {
            // Editable completes with a bool from the server. The cast to Task of bool fails at
            // once if the request function was set up for a different result type.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Editable", new Type[] { typeof(long) });
            return (Task<bool>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.InOrderDto>> InOrders()
        {
            // InOrders takes no parameters, so both the argument array and the type array are
            // empty and the lookup depends on the name alone.
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("InOrders", new Type[] {  });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.InOrderDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task DeleteInOrdersOfDocument(long id)
        {
            // DeleteInOrdersOfDocument and CreateInOrdersForDocument both take only a document id
            // and return a plain Task. Their names are the only difference.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteInOrdersOfDocument", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task CreateInOrdersForDocument(long id)
        {
            // The counterpart of DeleteInOrdersOfDocument. It has the same argument shape and its
            // own lookup name.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateInOrdersForDocument", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.Common.PackingListItemDto>> PackingListItems(long id)
        {
            // PackingListItems returns DTOs from the Common namespace rather than DeliveryService,
            // and the cast has to use that namespace.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("PackingListItems", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.Common.PackingListItemDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemSerialNumberDto>> SerialNumbers(long id)
        {
            // SerialNumbers returns an IList of serial-number DTOs for the given id. Like the
            // other reads, it only forwards the id.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemSerialNumberDto>>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto> ListPost(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto filter)
        {
            // ListPost takes the same filter type and returns the same list type as FindAll. It is
            // looked up under its own name, so it can map to a different request.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto>)func(Client, arguments);
        }


        /// <inheritdoc />
        public System.Threading.Tasks.Task UpdateExternalDocumentsValues(long id, ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // UpdateExternalDocumentsValues is the last (id, dto) write. It has the same argument
            // layout as Update and no result body.
            var arguments = new object[] { id, dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalDocumentsValues", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            return (Task)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.FindAll(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto filter)
        {
            // From here on are explicit interface implementations of the operations from FindAll
            // through Create. Each repeats its public counterpart, and it is this copy that
            // IDeliveryDocumentClient callers reach.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Get(long id)
        {
            // The explicit Get builds the same ("Get", [long]) lookup as the public one, so both
            // produce the same request for the same id.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.DocumentPositions(long id)
        {
            // The explicit DocumentPositions must keep the IList result type that the interface
            // declares, or the cast fails.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("DocumentPositions", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.OrderUnhandledPositions(long id)
        {
            // This copy is the one interface callers use. It has to stay in step with the public
            // OrderUnhandledPositions when either one changes.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("OrderUnhandledPositions", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.OrderFinish(long id)
        {
            // The explicit OrderFinish casts to the plain Task, exactly as the public version
            // does.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("OrderFinish", new Type[] { typeof(long) });
            return (Task)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionListDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Positions(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionFilterDto filter)
        {
            // The explicit Positions passes the filter through under the same name and type key as
            // the public method.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionListDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.ItemsOfPosition(long id)
        {
            // The explicit ItemsOfPosition repeats the public lookup for a single long id.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("ItemsOfPosition", new Type[] { typeof(long) });
            return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemDto>>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Position(long id)
        {
            // The explicit Position keeps the singular name, which separates it from Positions and
            // its filter argument.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("Position", new Type[] { typeof(long) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemListDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.PositionItems(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemFilterDto filter)
        {
            // The explicit PositionItems has a one-entry type array naming the item filter DTO,
            // matching the public version.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemFilterDto) });
            return (Task<ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemListDto>)func(Client, arguments);
        }

        /// <inheritdoc />
        System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Create(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
        {
            // The explicit Create sends the DTO and, like the public method, yields the long
            // result.
            var arguments = new object[] { dto };
            var func = requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
            // A request function that does not produce a Task of long makes this cast throw
            // InvalidCastException synchronously, before any task is handed back to the caller.
            return (Task<long>)func(Client, arguments);
        }
    }
    }
}
#pragma warning restore
#nullable restore
#pragma warning restore
