/*
 * Turns calls on the delivery document, document connection, document number and e-commerce client
 * interfaces into HTTP requests by handing them to a Refit IRequestBuilder. Each of these methods
 * takes the same three steps. It boxes its parameters into an object array in declaration order,
 * asks the request builder for a function keyed by the method name and its parameter types, then
 * calls that function with the class's HttpClient and casts the result to its declared Task type.
 * The builder and client are read on every call, and no method keeps any other state, so calls
 * carry no required order among themselves.
 */
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIDeliveryDocumentClient : global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient
        {
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.CreatePosition(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto position)
            {
                // Parameters go into the array in the order the interface declares them, with the
                // long boxed to object. For example, CreatePosition(42, position) yields { 42L,
                // position }, and this order has to line up with the Type array on the next line.
                var arguments = new object[] { id, position };
                // The name string together with the Type array picks out one interface method,
                // whose Refit attributes describe the HTTP verb, route and body. The result is a
                // function that takes an HttpClient and the argument array and returns the call's
                // task as an object.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreatePosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto) });
                // Running the function with Client starts the request. The cast to Task<long> only
                // succeeds if the task Refit builds matches this declared return type, so changing
                // the return type here without changing the interface would throw
                // InvalidCastException at this line.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Update(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
            {
                // The DTO sits second in the array, after the id, matching the parameter order, so
                // Refit can bind the id and the DTO to their declared roles.
                var arguments = new object[] { id, dto };
                // Update, UpdateDetails, ServiceUpdate, Receive and UpdateExternalDocumentsValues
                // all take (long, DeliveryDocumentDto), so only the name string tells them apart.
                // Copying one of these bodies without changing the string would send the request
                // meant for another method.
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
                // A plain Task carries no result, so the caller only learns whether the request
                // finished or faulted.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.UpdateDetails(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                // This method shares its parameter types with Update, and only the name
                // "UpdateDetails" selects its own attributes.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDetails", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.ServiceUpdate(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                // The lookup key is "ServiceUpdate", which keeps it apart from Update and
                // UpdateDetails despite their identical signatures.
                var func = requestBuilder.BuildRestResultFuncForMethod("ServiceUpdate", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Delete(long id)
            {
                // The array has a single element, the boxed id, which matches the one-element Type
                // array below.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.DeleteConfirmed(
        
        
        long id,
        bool reverseStock)
            {
                // The bool is boxed alongside the id. For example, DeleteConfirmed(7, true)
                // produces { 7L, true }, and Refit then finds reverseStock at index 1.
                var arguments = new object[] { id, reverseStock };
                // The typeof(bool) entry has to stay in second place. Reordering the Type array
                // would describe a signature the interface does not declare, and the lookup would
                // find no method.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteConfirmed", new global::System.Type[] { typeof(long), typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.FindCorrections(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                // The single filter object is the only argument, and the Type array names its
                // exact class for the lookup.
                var func = requestBuilder.BuildRestResultFuncForMethod("FindCorrections", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto) });
                // The task result wraps CorrectionDocumentDto items in ListDto. The generic
                // arguments in this cast must match the interface exactly, because a Task of a
                // different generic type is not castable.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.ChangeMobileVisibility(
        
        
        long id,
        bool visible)
            {
                var arguments = new object[] { id, visible };
                // This has the same (long, bool) shape as DeleteConfirmed, and the
                // "ChangeMobileVisibility" name is what routes the call to its own endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeMobileVisibility", new global::System.Type[] { typeof(long), typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.AutoReceive(long id)
            {
                var arguments = new object[] { id };
                // AutoReceive takes only the id, while Receive further down also sends a
                // DeliveryDocumentDto. The two are separate lookups even though their names
                // overlap.
                var func = requestBuilder.BuildRestResultFuncForMethod("AutoReceive", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Receive(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                // Receive passes the DTO as its second argument, in the same layout as Update.
                var func = requestBuilder.BuildRestResultFuncForMethod("Receive", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<bool> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.Editable(long id)
            {
                var arguments = new object[] { id };
                // As with the other id-only methods, the array holds just the boxed id.
                var func = requestBuilder.BuildRestResultFuncForMethod("Editable", new global::System.Type[] { typeof(long) });
                // The cast to Task<bool> hands the caller a boolean produced by the request.
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.DeliveryService.InOrderDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.InOrders()
            {
                // A method with no parameters still gets an array, empty here, because the
                // function built by Refit always takes an argument array.
                var arguments = new object[] {  };
                // Array.Empty<Type>() describes a method without parameters and reuses a shared
                // empty array instead of allocating one.
                var func = requestBuilder.BuildRestResultFuncForMethod("InOrders", global::System.Array.Empty<global::System.Type>());
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.DeliveryService.InOrderDto>>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.DeleteInOrdersOfDocument(long id)
            {
                var arguments = new object[] { id };
                // DeleteInOrdersOfDocument and CreateInOrdersForDocument both take a single long,
                // so again only their name strings keep the two requests apart.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteInOrdersOfDocument", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.CreateInOrdersForDocument(long id)
            {
                var arguments = new object[] { id };
                // The lookup key "CreateInOrdersForDocument" selects this method rather than the
                // delete counterpart with the same signature.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateInOrdersForDocument", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.PackingListItemDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.PackingListItems(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PackingListItems", new global::System.Type[] { typeof(long) });
                // The result is cast to ICollection of PackingListItemDto, matching the
                // interface's declared return type.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.PackingListItemDto>>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemSerialNumberDto>> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.SerialNumbers(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new global::System.Type[] { typeof(long) });
                // This method returns IList, not ICollection like PackingListItems. The cast has
                // to name exactly the interface's generic Task type or it fails.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemSerialNumberDto>>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto> global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.ListPost(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                // ListPost takes only a filter DTO and resolves through its single-entry Type
                // array.
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto) });
                // The task yields one DeliveryDocumentListDto rather than a bare collection, as
                // declared in the interface.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentListDto>)func(Client, arguments);
            }
            ///<inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDeliveryDocumentClient.UpdateExternalDocumentsValues(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                // This is the last of the methods that take (long, DeliveryDocumentDto), and the
                // name "UpdateExternalDocumentsValues" is its only distinguishing key.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalDocumentsValues", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIDocumentConnectionClient : global::ZalmeMex.Api.Client.Interfaces.IDocumentConnectionClient
        {
             /// <summary>
             /// Set once in the constructor and readonly afterwards. Each method of this class
             /// calls BuildRestResultFuncForMethod on it to turn the method's name and parameter
             /// types into a callable request function. The class attributes keep it out of code
             /// coverage, mark it as non-user code for the debugger and hide it from editor
             /// completion.
             /// </summary>
             private readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// The getter-only property holds the HttpClient passed to the constructor. Every
            /// request from this instance goes through it, so its base address and headers apply to
            /// all calls.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Stores both dependencies without checking them. A null client or builder only shows
            /// up when a method first uses it.
            /// </summary>
            public ZalmeMexApiClientInterfacesIDocumentConnectionClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The public Create serves callers that hold the concrete class. It performs the same
            /// lookup and cast as the explicit implementation below.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.Common.DocumentConnectionDto dto)
            {
                var arguments = new object[] { dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.DocumentConnectionDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// This explicit implementation is what callers reach through
            /// IDocumentConnectionClient. Its body mirrors the public Create, so any change to one
            /// has to be copied to the other, or the two call paths will behave differently.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IDocumentConnectionClient.Create(global::ZalmeMex.ServiceInterfaces.Common.DocumentConnectionDto dto)
            {
                var arguments = new object[] { dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.DocumentConnectionDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIDocumentNumberClient : global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient
        {
             private readonly global::Refit.IRequestBuilder requestBuilder;
            
            public global::System.Net.Http.HttpClient Client { get; }

            public ZalmeMexApiClientInterfacesIDocumentNumberClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The public SaveSetting sends the id and the DocumentNumberSettingDto in that order
            /// and yields a long. The explicit version later in the class repeats this logic for
            /// callers that use the interface.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> SaveSetting(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("SaveSetting", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// GetSetting looks up a single DocumentNumberSettingDto by id and casts to that DTO's
            /// Task type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto> GetSetting(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("GetSetting", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto>)func(Client, arguments);
            }
            /// <summary>
            /// GetPatterns takes no arguments, so it passes an empty argument array and
            /// Array.Empty&lt;Type&gt;() as the signature.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.PatternDto>> GetPatterns()
            {
                var arguments = new object[] {  };
                var func = (requestBuilder.BuildRestResultFuncForMethod("GetPatterns", global::System.Array.Empty<global::System.Type>()));
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.PatternDto>>)func(Client, arguments);
            }
            /// <summary>
            /// List sends only the DocumentNumberFilterDto, and the result is cast to ICollection
            /// of DocumentNumberDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>> List(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = (requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberFilterDto) }));
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>>)func(Client, arguments);
            }
            /// <summary>
            /// Get resolves through the name "Get" with a single long parameter and returns one
            /// DocumentNumberDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto> Get(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>)func(Client, arguments);
            }
            /// <summary>
            /// Delete here is keyed on IDocumentNumberClient's own "Delete". Its lookup is separate
            /// from the Delete in the delivery document class because each class has its own
            /// request builder.
            /// </summary>
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// UpdateValue takes only an id yet yields a string, so the cast targets
            /// Task&lt;string&gt;.
            /// </summary>
            public global::System.Threading.Tasks.Task<string> UpdateValue(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("UpdateValue", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }
            /// <summary>
            /// Create takes a DocumentNumberDto, so its Type array differs from the Create in the
            /// connection class, which takes a DocumentConnectionDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto dto)
            {
                var arguments = new object[] { dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// Update sends the id first and then the DocumentNumberDto, in the same order as its
            /// Type array.
            /// </summary>
            public global::System.Threading.Tasks.Task Update(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// This explicit SaveSetting repeats the public method's array, lookup and cast, so the
            /// two must be kept in step.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.SaveSetting(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("SaveSetting", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit GetSetting, identical in lookup key and cast to the public GetSetting
            /// above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.GetSetting(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("GetSetting", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberSettingDto>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit GetPatterns, with the same empty argument array and
            /// Array.Empty&lt;Type&gt;() signature as the public version.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.PatternDto>> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.GetPatterns()
            {
                var arguments = new object[] {  };
                var func = (requestBuilder.BuildRestResultFuncForMethod("GetPatterns", global::System.Array.Empty<global::System.Type>()));
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.PatternDto>>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit List, the interface path for the same filter lookup and ICollection cast.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.List(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = (requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberFilterDto) }));
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit Get, which resolves the same "Get" method with one long parameter.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.Get(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit Delete. Through the interface, a caller lands here rather than on the
            /// public Delete.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.Delete(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// Explicit UpdateValue, whose Task&lt;string&gt; cast must match the public one.
            /// </summary>
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.UpdateValue(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("UpdateValue", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit Create, with the same DocumentNumberDto-only signature as the public
            /// Create.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.Create(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto dto)
            {
                var arguments = new object[] { dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// Explicit Update, which keeps the (long, DocumentNumberDto) order of the public
            /// Update.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IDocumentNumberClient.Update(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIEcommerceClient : global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient
        {
             /// <summary>
             /// The request builder for IEcommerceClient, assigned once in the constructor. Unlike
             /// the connection and number classes, the methods shown for this class are only public
             /// ones with no explicit duplicates.
             /// </summary>
             private readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// The HttpClient through which all e-commerce requests from this instance are sent.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Keeps the client and request builder for later calls and does no other work, so
            /// building an instance sends no request.
            /// </summary>
            public ZalmeMexApiClientInterfacesIEcommerceClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// Couriers sends an EcommerceCourierFilterDto and casts the result to a ListDto of
            /// EcommerceCourierDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto>> Couriers(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Couriers", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierFilterDto) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto>>)func(Client, arguments);
            }
            /// <summary>
            /// CreateCourier sends a single EcommerceCourierDto and yields a long.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> CreateCourier(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto courier)
            {
                var arguments = new object[] { courier };
                var func = (requestBuilder.BuildRestResultFuncForMethod("CreateCourier", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// UpdateCourier places the id before the courier DTO in both the argument array and
            /// the Type array.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdateCourier(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto courier)
            {
                var arguments = new object[] { id, courier };
                var func = (requestBuilder.BuildRestResultFuncForMethod("UpdateCourier", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// DeleteCourier needs only the id, so both arrays have one entry.
            /// </summary>
            public global::System.Threading.Tasks.Task DeleteCourier(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("DeleteCourier", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// Payments mirrors Couriers with the payment filter and payment DTO types.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto>> Payments(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = (requestBuilder.BuildRestResultFuncForMethod("Payments", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentFilterDto) }));
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto>>)func(Client, arguments);
            }
            /// <summary>
            /// CreatePayment's lookup key is the method name plus the EcommercePaymentDto type. The
            /// parameter's name plays no part in finding the method.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> CreatePayment(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto courier)
            {
                var arguments = new object[] { courier };
                var func = (requestBuilder.BuildRestResultFuncForMethod("CreatePayment", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto) }));
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
            /// <summary>
            /// UpdatePayment takes the same (long, DTO) shape as UpdateCourier, but the
            /// EcommercePaymentDto type and its name pick a different method.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdatePayment(
        
        
        long id,
        global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto courier)
            {
                var arguments = new object[] { id, courier };
                var func = (requestBuilder.BuildRestResultFuncForMethod("UpdatePayment", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// DeletePayment has the same single-long signature as DeleteCourier, so the name alone
            /// separates the two requests.
            /// </summary>
            public global::System.Threading.Tasks.Task DeletePayment(long id)
            {
                var arguments = new object[] { id };
                var func = (requestBuilder.BuildRestResultFuncForMethod("DeletePayment", new global::System.Type[] { typeof(long) }));
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
            /// <summary>
            /// PrestaShopConfigs takes no parameters and returns an IList of PrestaShopConfigDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>> PrestaShopConfigs()
            {
                var arguments = new object[] {  };
                // The empty Type array tells the request builder to look for the overload that
                // takes no parameters.
                var func = (requestBuilder.BuildRestResultFuncForMethod("PrestaShopConfigs", global::System.Array.Empty<global::System.Type>()));
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>>)func(Client, arguments);
            }
        }
    }
}
