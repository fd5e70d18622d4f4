/*
 * Implements the client interfaces for recipient types, reference types, regions and reports, and
 * holds the state for a report template client, by turning each interface call into an HTTP
 * request through Refit. Every method packs its parameters into an object array and asks the
 * class's IRequestBuilder for a delegate that matches the interface method by name and parameter
 * types. It invokes that delegate with the class's HttpClient and the array, then casts the
 * returned object to the declared Task type. The client and builder are set once in each
 * constructor and shared by all of that object's calls; no method keeps other state between calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZalmeMex.Api.ClientRefitInternalGenerated;

#pragma warning disable

namespace Refit.Implementation {
    static partial class Generated {

        partial class ZalmeMexApiClientInterfacesIRecipientTypeClient : global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient
        {
            /// <summary>
            /// Explicit implementation, so it runs only when the object is called through
            /// IRecipientTypeClient. The filter is passed on unchanged, and the builder decides how
            /// it becomes part of the request. The result is a ListDto of RecipientTypeDto.
            /// </summary>
            System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>> global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient.List(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeFilterDto filter)
            {
                 // The order of this array must match the order of the Type array given to the
                 // builder, because the delegate pairs values with parameters by position.
                 var arguments = new object[] { filter };
                 // The name "List" and the one-element Type array pick the interface method, so
                 // overloads with the same name stay distinct. The final null means no generic
                 // type arguments are supplied. The delegate is built again on every call and then
                 // invoked at once with Client and the arguments. The cast assumes the delegate
                 // returns a task of exactly this type; any other type would throw
                 // InvalidCastException here, before any awaiting.
                 return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Fetches one recipient type by its numeric id.
            /// </summary>
            System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto> global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient.Get(long id)
            {
                 // The long is boxed into the object array; for example, Get(42) yields { 42L }
                 // paired with { typeof(long) }.
                 var arguments = new object[] { id };
                 return (Task<global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) }, null )(Client, arguments);
            }
            /// <summary>
            /// Sends the DTO and returns a task whose result is a long, presumably the new record's
            /// key as reported by the server; this code does not check it.
            /// </summary>
            System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient.Create(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto dto)
            {
                 var arguments = new object[] { dto };
                 return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Returns a plain Task with no result, so callers can only await completion.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient.Update(long id, global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto dto)
            {
                 // Update(7, dto) produces { 7L, dto }, which lines up with { typeof(long),
                 // typeof(RecipientTypeDto) } in the next call.
                 var arguments = new object[] { id, dto };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Takes only the id; nothing in the body is sent apart from what the builder derives
            /// from the interface method.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRecipientTypeClient.Delete(long id)
            {
                 var arguments = new object[] { id };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null )(Client, arguments);
            }
        }
        /// <summary>
        /// Serves IReferenceTypeClient. Preserve keeps the type from being trimmed away by the
        /// linker, since it is only reached by reflection. The next three attributes hide it from
        /// coverage reports, from the debugger's user code and from IntelliSense.
        /// </summary>
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesIReferenceTypeClient : global::ZalmeMex.Api.Client.Interfaces.IReferenceTypeClient
        {
            /// <summary>
            /// Turns the interface method description plus runtime arguments into a callable
            /// delegate. It is assigned only in the constructor and used by every method.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The HttpClient passed into every delegate call; its base address and handlers come
            /// from whoever builds this object.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores both dependencies without null checks, so a null here would only surface when
            /// a method first invokes the builder or the delegate.
            /// </summary>
            public ZalmeMexApiClientInterfacesIReferenceTypeClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public counterpart of the explicit IReferenceTypeClient.List, for calls made through
            /// the concrete type. It builds the same delegate the same way.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto>> List()
            {
                // A method with no parameters still passes an empty array rather than null,
                // matching the empty Type array on the next line.
                var arguments = new object[] {  };
                return (Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  }, null )(Client, arguments);
            }
            /// <summary>
            /// Sends the reference type DTO and returns a long from the response.
            /// </summary>
            public System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto referenceTypeDto)
            {
                var arguments = new object[] { referenceTypeDto };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Takes the id and the replacement DTO, in that order, which is the order the Type
            /// array repeats.
            /// </summary>
            public System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto referenceTypeDto)
            {
                var arguments = new object[] { id, referenceTypeDto };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Deletes by id and yields a result-less Task.
            /// </summary>
            public System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null )(Client, arguments);
            }
            /// <summary>
            /// Runs when the object is used as IReferenceTypeClient. It resolves the "List" method
            /// with an empty parameter list, the same as the public List above.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto>> global::ZalmeMex.Api.Client.Interfaces.IReferenceTypeClient.List()
            {
                var arguments = new object[] {  };
                 return (Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Create; the single DTO argument is resolved against
            /// typeof(ReferenceTypeDto).
            /// </summary>
            System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IReferenceTypeClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto referenceTypeDto)
            {
                var arguments = new object[] { referenceTypeDto };
                 return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Update; it has the same argument and type layout as the public
            /// method.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReferenceTypeClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto referenceTypeDto)
            {
                var arguments = new object[] { id, referenceTypeDto };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Delete; the id is boxed into a one-element array.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReferenceTypeClient.Delete(long id)
            {
                var arguments = new object[] { id };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null )(Client, arguments);
            }
        }
        /// <summary>
        /// Serves IRegionClient and carries the same attributes and the same client/builder pair as
        /// the reference type class.
        /// </summary>
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesIRegionClient : global::ZalmeMex.Api.Client.Interfaces.IRegionClient
        {
            /// <summary>
            /// Builds the per-method delegates for region calls; it is set only in the constructor.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The HttpClient handed to each region request delegate.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Keeps the client and builder exactly as given.
            /// </summary>
            public ZalmeMexApiClientInterfacesIRegionClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The lookup name here is "FindAll", not "List", so the string passed to the builder
            /// must stay in step with the interface member's name. Renaming one without the other
            /// would break the lookup at call time.
            /// </summary>
            public System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Common.RegionDto>> FindAll(global::ZalmeMex.ServiceInterfaces.Common.RegionFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Common.RegionDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Region update; the id comes first and the DTO second in both the argument array and
            /// the Type array.
            /// </summary>
            public System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.Common.RegionDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Creates a region and returns the long read from the response.
            /// </summary>
            public System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.Common.RegionDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Removes a region by id.
            /// </summary>
            public System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of FindAll; its behaviour matches the public method, including the
            /// ListDto of RegionDto result.
            /// </summary>
            System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Common.RegionDto>> global::ZalmeMex.Api.Client.Interfaces.IRegionClient.FindAll(global::ZalmeMex.ServiceInterfaces.Common.RegionFilterDto filter)
            {
                var arguments = new object[] { filter };
                 return (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Common.RegionDto>>) requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Update for regions.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRegionClient.Update(long id, global::ZalmeMex.ServiceInterfaces.Common.RegionDto dto)
            {
                var arguments = new object[] { id, dto };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Create for regions; it returns Task&lt;long&gt;.
            /// </summary>
            System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IRegionClient.Create(global::ZalmeMex.ServiceInterfaces.Common.RegionDto dto)
            {
                var arguments = new object[] { dto };
                 return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.RegionDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Delete for regions.
            /// </summary>
            System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IRegionClient.Delete(long id)
            {
                var arguments = new object[] { id };
                 return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null )(Client, arguments);
            }
        }
        /// <summary>
        /// Serves IReportClient, whose methods only read data. Several of them take filters, enum
        /// lists or nullable enums, which the builder maps into the request.
        /// </summary>
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesIReportClient : global::ZalmeMex.Api.Client.Interfaces.IReportClient
        {
            /// <summary>
            /// Builds the request delegates for each report method.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores the HttpClient and the builder used by every report call.
            /// </summary>
            public ZalmeMexApiClientInterfacesIReportClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Takes the material id, a date filter, lists of delivery document types and statuses,
            /// and an optional correction type. It returns a collection of TransactionDto.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> DeliveryMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto, System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType> types, System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Document.DocumentStatus> statuses, global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType? correctionDocumentType)
            {
                // Five values in interface order. If correctionDocumentType has no value, the slot
                // holds null. If it has a value, the enum itself is boxed rather than a Nullable
                // wrapper.
                var arguments = new object[] { materialId, dateFilterDto, types, statuses, correctionDocumentType };
                // The Type array names the nullable enum type explicitly, which keeps the match
                // correct even when the boxed value at that position is null and carries no type.
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("DeliveryMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto), typeof(System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType>), typeof(System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Document.DocumentStatus>), typeof(global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType?) }, null )(Client, arguments);
            }
            /// <summary>
            /// Takes a single, non-nullable ShippingDocumentType in place of the delivery method's
            /// lists, plus the same optional correction type.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> ShippingMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto, global::ZalmeMex.Common.Enums.Shipping.ShippingDocumentType documentType, global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType? correctionDocumentType)
            {
                // Four values; documentType is always boxed as an enum value, while
                // correctionDocumentType may be null.
                var arguments = new object[] { materialId, dateFilterDto, documentType, correctionDocumentType };
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("ShippingMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto), typeof(global::ZalmeMex.Common.Enums.Shipping.ShippingDocumentType), typeof(global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType?) }, null )(Client, arguments);
            }
            /// <summary>
            /// Only a material id and a date range; it returns movement transactions as a
            /// collection.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> MovementMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto)
            {
                var arguments = new object[] { materialId, dateFilterDto };
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("MovementMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Has no parameters and returns an IList of WarehouseStockFlatDto.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseStockFlatDto>> WarehouseStockFlat()
            {
                var arguments = new object[] {  };
                return (Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseStockFlatDto>>) requestBuilder.BuildRestResultFuncForMethod("WarehouseStockFlat", new Type[] {  }, null )(Client, arguments);
            }
            /// <summary>
            /// The parameter is named documentFilterDto but its type is DateFilterDto, and the Type
            /// array uses that type.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProjectReportDto>> Projects(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto documentFilterDto)
            {
                var arguments = new object[] { documentFilterDto };
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProjectReportDto>>) requestBuilder.BuildRestResultFuncForMethod("Projects", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Sends a collection of MaterialRecipeDto and gets MaterialDto items back. The Type
            /// array names ICollection, the declared type, not the runtime type of the collection
            /// passed in.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> ProductDemand(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto> materialRecipeDtoList)
            {
                var arguments = new object[] { materialRecipeDtoList };
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>) requestBuilder.BuildRestResultFuncForMethod("ProductDemand", new Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>) }, null )(Client, arguments);
            }
            /// <summary>
            /// The filter comes before the id here, the reverse of the update methods. The
            /// arguments array and Type array follow that same order.
            /// </summary>
            public System.Threading.Tasks.Task<decimal> GetMaterialQuantity(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityFilterDto filter, long id)
            {
                // For example, GetMaterialQuantity(f, 5) gives { f, 5L }, paired with {
                // typeof(MaterialQuantityFilterDto), typeof(long) }.
                var arguments = new object[] { filter, id };
                return (Task<decimal>) requestBuilder.BuildRestResultFuncForMethod("GetMaterialQuantity", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityFilterDto), typeof(long) }, null )(Client, arguments);
            }
            /// <summary>
            /// Has no parameters and returns a collection of PlaceFlatDto.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFlatDto>> WarehouseFreePlaces()
            {
                var arguments = new object[] {  };
                return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFlatDto>>) requestBuilder.BuildRestResultFuncForMethod("WarehouseFreePlaces", new Type[] {  }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of DeliveryMaterialTransactions. It uses the same five values, the
            /// same Type array and the same handling of a null correction type.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.DeliveryMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto, System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType> types, System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Document.DocumentStatus> statuses, global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType? correctionDocumentType)
            {
                var arguments = new object[] { materialId, dateFilterDto, types, statuses, correctionDocumentType };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("DeliveryMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto), typeof(System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType>), typeof(System.Collections.Generic.List<global::ZalmeMex.Common.Enums.Document.DocumentStatus>), typeof(global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType?) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of ShippingMaterialTransactions with four arguments.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.ShippingMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto, global::ZalmeMex.Common.Enums.Shipping.ShippingDocumentType documentType, global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType? correctionDocumentType)
            {
                var arguments = new object[] { materialId, dateFilterDto, documentType, correctionDocumentType };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("ShippingMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto), typeof(global::ZalmeMex.Common.Enums.Shipping.ShippingDocumentType), typeof(global::ZalmeMex.Common.Enums.Correction.CorrectionDocumentType?) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of MovementMaterialTransactions.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.MovementMaterialTransactions(long materialId, global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto dateFilterDto)
            {
                var arguments = new object[] { materialId, dateFilterDto };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.TransactionDto>>) requestBuilder.BuildRestResultFuncForMethod("MovementMaterialTransactions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of WarehouseStockFlat; it passes an empty argument array.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseStockFlatDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.WarehouseStockFlat()
            {
                var arguments = new object[] {  };
                 return (Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseStockFlatDto>>) requestBuilder.BuildRestResultFuncForMethod("WarehouseStockFlat", new Type[] {  }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of Projects, keyed on DateFilterDto.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProjectReportDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.Projects(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto documentFilterDto)
            {
                var arguments = new object[] { documentFilterDto };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProjectReportDto>>) requestBuilder.BuildRestResultFuncForMethod("Projects", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.DateFilterDto) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of ProductDemand, keyed on the ICollection parameter type.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.ProductDemand(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto> materialRecipeDtoList)
            {
                var arguments = new object[] { materialRecipeDtoList };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>) requestBuilder.BuildRestResultFuncForMethod("ProductDemand", new Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of GetMaterialQuantity; it keeps the filter-then-id order and
            /// returns a decimal.
            /// </summary>
            System.Threading.Tasks.Task<decimal> global::ZalmeMex.Api.Client.Interfaces.IReportClient.GetMaterialQuantity(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityFilterDto filter, long id)
            {
                var arguments = new object[] { filter, id };
                 return (Task<decimal>) requestBuilder.BuildRestResultFuncForMethod("GetMaterialQuantity", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialQuantityFilterDto), typeof(long) }, null )(Client, arguments);
            }
            /// <summary>
            /// Interface version of WarehouseFreePlaces.
            /// </summary>
            System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFlatDto>> global::ZalmeMex.Api.Client.Interfaces.IReportClient.WarehouseFreePlaces()
            {
                var arguments = new object[] {  };
                 return (Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFlatDto>>) requestBuilder.BuildRestResultFuncForMethod("WarehouseFreePlaces", new Type[] {  }, null )(Client, arguments);
            }
        }
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        partial class ZalmeMexApiClientInterfacesIReportTemplateClient : global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient
        {
            /// <summary>
            /// Request builder for report template calls, set once in the constructor.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The HttpClient used for report template requests.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Captures the client and builder in the same way as the other client classes, with no
            /// validation.
            /// </summary>
            public ZalmeMexApiClientInterfacesIReportTemplateClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
