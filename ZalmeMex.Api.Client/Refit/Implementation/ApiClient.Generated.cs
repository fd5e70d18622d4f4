/*
 * Implements four HTTP client interfaces (multipicking courses, multipicking positions, packing
 * stations and places) by passing every call to Refit's IRequestBuilder. Each method packs its
 * parameters into an object array in declaration order. It then asks the request builder for a
 * delegate keyed by the interface method's name and parameter types, runs that delegate with the
 * client's HttpClient, and casts the returned object to the declared Task type. The request
 * builder builds the URL, body and response handling from the interface's Refit attributes, so no
 * code here touches HTTP directly. Many methods appear twice, once public and once as an explicit
 * interface implementation doing the same lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using System.IO;
using System.Runtime.CompilerServices;
using Refit;
using ZalmeMex.Api.ClientRefitInternalGenerated;
using ZalmeMex.Api.Client;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.PickingService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
#pragma warning disable
namespace Refit.Implementation {
    internal static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIMultipickingCourseClient : ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient
        {
            /// <inheritdoc />
            public Task<long> Create(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto dto)
            {
                // The array order must match the interface method's parameter order, because the
                // request builder binds arguments to parameters by position. A null dto still
                // occupies its slot as a null element.
                var arguments = new object[] { dto };
                // The name and the Type array together pick one method on the interface, so an
                // overload with a different signature is not matched. The object the delegate
                // returns is cast to Task<long>, which completes with the long read from the
                // response.
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Update(long id, ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto dto, bool forceUpdate)
            {
                // Example: Update(7, dto, true) yields { 7L, dto, true }, with the long and the
                // bool boxed. Their positions line up with the three entries of the Type array
                // below.
                var arguments = new object[] { id, dto, forceUpdate };
                // typeof(System.Boolean) and typeof(bool) are the same Type, so this lookup
                // resolves to the same interface method as the explicit Update further down. The
                // cast is to plain Task, so the caller sees only completion or failure and gets no
                // value back.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto), typeof(System.Boolean) } )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // Only the id is passed. Whether it goes into the route or the query is decided by
                // the interface's attributes, not here.
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<long> CreateFromIncomplete(long id)
            {
                // Has the same Task<long> result as Create, but it takes one long, so it is found
                // by its own name and Type array rather than sharing Create's lookup.
                var arguments = new object[] { id };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("CreateFromIncomplete", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task Hidden(long id)
            {
                // A single boxed id, bound to the interface's Hidden method.
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Hidden", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <summary>
            /// Calls made through an IMultipickingCourseClient reference land on explicit
            /// implementations like this one, because C# maps an interface member to its explicit
            /// implementation ahead of a public method with the same signature. In this class,
            /// List, ListPost, Positions and Get exist only in this explicit form.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto>> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.List(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseFilterDto filter)
            {
                var arguments = new object[] { filter };
                // The lookup uses the filter DTO type, and the result is cast to a ListDto wrapper
                // around course DTOs.
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseFilterDto)} )(Client, arguments);
            }
    
            /// <summary>
            /// Has the same parameter and result types as List, so only the method name string
            /// tells the two lookups apart. Renaming either interface method without changing its
            /// string here would break the lookup.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto>> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.ListPost(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseFilterDto filter)
            {
                var arguments = new object[] { filter };
                // Same cast as List; only the request the interface describes for ListPost
                // differs.
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto>>) requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseFilterDto)} )(Client, arguments);
            }
    
            /// <summary>
            /// Returns a plain List of position DTOs for one course id rather than a ListDto
            /// wrapper.
            /// </summary>
            Task<System.Collections.Generic.List<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Positions(long id)
            {
                var arguments = new object[] { id };
                // The cast type must equal the interface method's return type exactly, or the cast
                // fails at run time.
                return (Task<System.Collections.Generic.List<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>>) requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <summary>
            /// Fetches one course DTO by id.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Get(long id)
            {
                var arguments = new object[] { id };
                // The long id is boxed into the array and matched by typeof(long).
                return (Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <summary>
            /// Does the same work as the public Create above. Interface callers run this copy, so a
            /// change to one should be mirrored in the other.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Create(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto)} )(Client, arguments);
            }
    
            /// <summary>
            /// Interface callers reach Update here rather than through the public method.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Update(long id, ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto dto, bool forceUpdate)
            {
                var arguments = new object[] { id, dto, forceUpdate };
                // Written with typeof(bool) where the public copy uses System.Boolean; both name
                // the same type.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerCourseDto), typeof(bool) } )(Client, arguments);
            }
    
            /// <summary>
            /// Mirrors the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public CreateFromIncomplete, including its Task&lt;long&gt; result.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.CreateFromIncomplete(long id)
            {
                var arguments = new object[] { id };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("CreateFromIncomplete", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public Hidden.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMultipickingCourseClient.Hidden(long id)
            {
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Hidden", new Type[] { typeof(long)} )(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes keep the class out of code coverage and editor completion lists, and
        /// let the debugger step over its code. Refit's Preserve attribute marks the type so
        /// linkers keep it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMultipickingPositionClient : ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and used by every method. Apart from Client, it is the
            /// only state the class holds, so concurrent calls share just these two objects.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIMultipickingPositionClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The HttpClient's own settings, such as its base address and default headers,
                // apply to every request this client sends.
                Client = client;
                // Each method later calls BuildRestResultFuncForMethod on this builder.
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>> List(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto filter)
            {
                // The filter DTO is the only argument, so the Type array has a single entry.
                var arguments = new object[] { filter };
                // Casts to a ListDto of shipping-position DTOs, which must match the interface's
                // return type.
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto> Get(long id)
            {
                // A single boxed long id.
                var arguments = new object[] { id };
                return (Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // Delete has no result, so the cast is to plain Task.
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<long> Divide(long id, int newValue)
            {
                // Example: Divide(12, 3) packs { 12L, 3 }. newValue stays an int, which matches
                // typeof(int) in the lookup, and the task completes with a long read from the
                // response.
                var arguments = new object[] { id, newValue };
                // The two-entry Type array (long, int) must keep this order; swapping it would
                // name a signature the interface does not have.
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Divide", new Type[] { typeof(long), typeof(int)} )(Client, arguments);
            }
    
    
            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>> ListPost(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto filter)
            {
                // Same argument shape as List; the name string alone selects ListPost.
                var arguments = new object[] { filter };
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>>) requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto)} )(Client, arguments);
            }
    
            /// <summary>
            /// Interface callers reach List here, with the same lookup as the public List.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient.List(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto)} )(Client, arguments);
            }
    
            /// <summary>
            /// Mirrors the public Get.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto> global::ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient.Get(long id)
            {
                var arguments = new object[] { id };
                return (Task<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <summary>
            /// Mirrors the public Delete.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long)} )(Client, arguments);
            }
    
            /// <summary>
            /// Mirrors the public Divide, including the (long, int) Type array.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient.Divide(long id, int newValue)
            {
                var arguments = new object[] { id, newValue };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Divide", new Type[] { typeof(long), typeof(int)} )(Client, arguments);
            }
    
    
            /// <summary>
            /// Mirrors the public ListPost.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IMultipickingPositionClient.ListPost(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionDto>>) requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingContainerShippingPositionFilterDto)} )(Client, arguments);
            }
        }
        /// <summary>
        /// Packing-station client built the same way. Its Update takes only an id and a dto, with
        /// no forceUpdate flag, so that lookup's Type array has two entries.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIPackingStationClient : ZalmeMex.Api.Client.Interfaces.IPackingStationClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Shared by all methods of this client, set only in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPackingStationClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Requests from this client go through this HttpClient and its configuration.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
    
            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>> List(ZalmeMex.ServiceInterfaces.PackingService.PackingStationFilterDto filter)
            {
                // The filter DTO is packed as the only argument.
                var arguments = new object[] { filter };
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationFilterDto)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<long> Create(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto dto)
            {
                // Task<long> completes with the long read from the response to Create.
                var arguments = new object[] { dto };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task Update(long id, ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto dto)
            {
                // The id comes first and the dto second, matching the Type array below.
                var arguments = new object[] { id, dto };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto)} )(Client, arguments);
            }
    
            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto> Get(long id)
            {
                // A single boxed id, returning one packing-station DTO.
                var arguments = new object[] { id };
                return (Task<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }


            /// <summary>
            /// Interface callers run this explicit copy; it repeats the public List lookup.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>> global::ZalmeMex.Api.Client.Interfaces.IPackingStationClient.List(ZalmeMex.ServiceInterfaces.PackingService.PackingStationFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (Task<ZalmeMex.ServiceInterfaces.Common.ListDto<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationFilterDto)} )(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public Create.
            /// </summary>
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IPackingStationClient.Create(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto dto)
            {
                var arguments = new object[] { dto };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto)} )(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public two-argument Update.
            /// </summary>
            Task global::ZalmeMex.Api.Client.Interfaces.IPackingStationClient.Update(long id, ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto)} )(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public Get.
            /// </summary>
            Task<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto> global::ZalmeMex.Api.Client.Interfaces.IPackingStationClient.Get(long id)
            {
                var arguments = new object[] { id };
                return (Task<ZalmeMex.ServiceInterfaces.PackingService.PackingStationDto>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIPlaceClient : ZalmeMex.Api.Client.Interfaces.IPlaceClient
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Set in the constructor and used by every place method.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPlaceClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Unlike the other three clients, this class has no explicit interface
                // implementations, so these public methods are the ones interface callers run.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> DeliverySuggested(long materialId, long? warehouseId, ZalmeMex.Common.Enums.Delivery.DeliveryPlaceSuggestStrategy strategy, int suggestionLimit)
            {
                // warehouseId may be null. In that case its slot holds a null element, and a
                // non-null value is boxed as a plain long. The Type array still names long? so the
                // nullable signature is matched. Example: (5, null, strategy, 10) gives { 5L,
                // null, strategy, 10 }.
                var arguments = new object[] { materialId, warehouseId, strategy, suggestionLimit };
                // Four parameter types in declaration order, with the result cast to an
                // ICollection of place DTOs.
                return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>) requestBuilder.BuildRestResultFuncForMethod("DeliverySuggested", new Type[] { typeof(long), typeof(long?), typeof(ZalmeMex.Common.Enums.Delivery.DeliveryPlaceSuggestStrategy), typeof(int)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> LogisticUnitSuggested(long sourceLogisticUnitId, ZalmeMex.Common.Enums.LogisticUnits.LogisticUnitPlaceSuggestStrategy strategy, int suggestionLimit)
            {
                // Takes a logistic-unit strategy enum instead of the delivery one, with three
                // arguments in declaration order.
                var arguments = new object[] { sourceLogisticUnitId, strategy, suggestionLimit };
                return (Task<System.Collections.Generic.ICollection<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>) requestBuilder.BuildRestResultFuncForMethod("LogisticUnitSuggested", new Type[] { typeof(long), typeof(ZalmeMex.Common.Enums.LogisticUnits.LogisticUnitPlaceSuggestStrategy), typeof(int)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task ImportPlaces(ZalmeMex.ServiceInterfaces.TopologyService.ImportPlaceDto importPlaceDto)
            {
                // The import DTO is the only argument; the call has no result value.
                var arguments = new object[] { importPlaceDto };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("ImportPlaces", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.ImportPlaceDto)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> List(ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto filter)
            {
                // Returns an IList of place DTOs rather than the ListDto wrapper the other clients
                // use, so the cast must match IList exactly.
                var arguments = new object[] { filter };
                return (Task<System.Collections.Generic.IList<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto> Place(long id, ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto filter)
            {
                // Passes both an id and a filter, in that order, so the request builder sees two
                // parameters.
                var arguments = new object[] { id, filter };
                return (Task<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>) requestBuilder.BuildRestResultFuncForMethod("Place", new Type[] { typeof(long), typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task DeletePlace(long id)
            {
                // Deletion by id with no result value.
                var arguments = new object[] { id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("DeletePlace", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<long> CreatePlaceProperties(ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto placePropertiesDto, long placeId)
            {
                // Here the DTO comes before the id, so the array and the Type array both follow
                // (dto, placeId).
                var arguments = new object[] { placePropertiesDto, placeId };
                return (Task<long>) requestBuilder.BuildRestResultFuncForMethod("CreatePlaceProperties", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto), typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task UpdatePlaceProperties(ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto placeProperties, long placeId)
            {
                // Same (dto, placeId) order as CreatePlaceProperties, but it returns plain Task.
                var arguments = new object[] { placeProperties, placeId };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("UpdatePlaceProperties", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto), typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto> PlaceProperties(long id)
            {
                // Reads the properties DTO for one id.
                var arguments = new object[] { id };
                return (Task<ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto>) requestBuilder.BuildRestResultFuncForMethod("PlaceProperties", new Type[] { typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task UpdatePlace(ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto places, long id)
            {
                // The dto comes first and the id second, the reverse of the other clients'
                // Update(id, dto). The array follows this method's own parameter order.
                var arguments = new object[] { places, id };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("UpdatePlace", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto), typeof(long)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto> Single(ZalmeMex.ServiceInterfaces.TopologyService.SinglePlaceFilterDto singleFilter)
            {
                // Takes its own SinglePlaceFilterDto type rather than PlaceFilterDto, and returns
                // one place DTO.
                var arguments = new object[] { singleFilter };
                return (Task<ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>) requestBuilder.BuildRestResultFuncForMethod("Single", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.SinglePlaceFilterDto)} )(Client, arguments);
            }

            /// <inheritdoc />
            public Task ImportPlacesPickingOrder(ZalmeMex.ServiceInterfaces.TopologyService.PlacePickingOrderDto importPlaceDto)
            {
                // Packs the picking-order DTO as the only argument.
                var arguments = new object[] { importPlaceDto };
                // Matched by name and DTO type, with plain Task as the result.
                return (Task) requestBuilder.BuildRestResultFuncForMethod("ImportPlacesPickingOrder", new Type[] { typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlacePickingOrderDto)} )(Client, arguments);
            }
        }
    }
}
#pragma warning restore
