/*
 * Implements three Refit client interfaces: shipping documents, shipping packages and sites. It
 * also holds the constructor of an SQL client. Every method works the same way: it boxes its
 * parameters into an object array and asks the IRequestBuilder for a request function. It keys
 * that request by the interface method's name and parameter types, calls the function with the
 * class's HttpClient, and casts the returned object back to the declared Task type. Each class
 * keeps one HttpClient and one builder, set in the constructor and never reassigned, so every call
 * on an instance shares them. No method awaits. Sending, serialization and errors all happen
 * inside the builder's function and reach the caller only through the returned task.
 */
#pragma warning disable
// ReSharper restore RedundantEmptyObjectCreationArgumentList
// ReSharper restore RedundantNameQualifier
// ReSharper restore TooWideLocalVariableScope
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        private partial class ZalmeMexApiClientInterfacesIShippingDocumentClient : global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.Release(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto shippingDocumentDto)
            {
                // Element order must match both the Type array on the next line and the interface
                // method's parameter order, because the request function reads arguments by
                // position. A null shippingDocumentDto is stored as a null element and handed on
                // unchanged.
                var arguments = new object[] { shippingDocumentDto };
                // The builder finds the interface method by this name string plus this exact Type
                // array. Renaming the method or changing a parameter type without mirroring it
                // here breaks the lookup when the method runs, because nothing checks the string
                // beforehand. The function is built anew on every call and is not kept by this
                // code.
                var func = requestBuilder.BuildRestResultFuncForMethod("Release", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto) } );
                // The request function returns object, and the cast works because Refit produces a
                // task matching the declared return type. Nothing is awaited here, so an HTTP
                // failure surfaces only when the caller awaits the returned task.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Reservations.ReservationDto>> global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.Reservations(global::ZalmeMex.ServiceInterfaces.Reservations.ReservationFilterDto reservationFilter)
            {
                var arguments = new object[] { reservationFilter };
                // Reservations takes a filter object rather than an id. The one-entry Type array
                // holding ReservationFilterDto is what the lookup compares against the interface's
                // parameter list.
                var func = requestBuilder.BuildRestResultFuncForMethod("Reservations", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Reservations.ReservationFilterDto) } );
                // The cast target must equal the interface's return type, a task of IList of
                // ReservationDto, into which Refit deserializes the response body. A mismatched
                // cast would throw InvalidCastException right here, before the caller ever awaits.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Reservations.ReservationDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ReservationCreate(long id)
            {
                // The long id is boxed into the array. For example, ReservationCreate(42) produces
                // arguments { 42L } paired with types { typeof(long) }.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReservationCreate", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ReservationDelete(long id)
            {
                var arguments = new object[] { id };
                // ReservationCreate and ReservationDelete have the same shape, one long in and a
                // bare Task out, so only the name string separates the two lookups. Swapping the
                // strings would still match and would send each call to the other's request
                // definition.
                var func = requestBuilder.BuildRestResultFuncForMethod("ReservationDelete", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ReservationUpdate(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Reservations.ReservationDto> reservations)
            {
                // The id comes first and the reservation collection second, in the same order as
                // the Type array below. An empty collection is still a single non-null element,
                // and how it is written out is left to the request function.
                var arguments = new object[] { id, reservations };
                // The Type entry is the declared ICollection of ReservationDto, not the runtime
                // type of whatever collection the caller passes. A List therefore works as the
                // argument while the lookup still matches the declared parameter.
                var func = requestBuilder.BuildRestResultFuncForMethod("ReservationUpdate", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Reservations.ReservationDto>) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.SetGoodsAvailability(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto parameters)
            {
                var arguments = new object[] { id, parameters };
                // The second parameter type comes from the LogisticUnitService namespace, not
                // ShipmentService. The Type array must name that exact type for the lookup to find
                // SetGoodsAvailability.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetGoodsAvailability", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.UpdateIncomeStatus(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateIncomeStatus", new global::System.Type[] { typeof(long) } );
                // Only the id is sent and the task carries no value, so completing without an
                // exception is the only success signal a caller gets.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ChangeMobileVisibility(long id, bool visible, int? notIfOlderThan)
            {
                // notIfOlderThan is a nullable int, and boxing an int? without a value yields a
                // null reference. ChangeMobileVisibility(7, false, null) therefore gives arguments
                // { 7L, false, null }, while passing 30 gives { 7L, false, 30 }, with 30 boxed as
                // a plain int.
                var arguments = new object[] { id, visible, notIfOlderThan };
                // typeof(int?) rather than typeof(int) is required, because the lookup compares
                // declared parameter types and Nullable of int is a distinct type.
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeMobileVisibility", new global::System.Type[] { typeof(long), typeof(bool), typeof(int?) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ChangeReferenceType(long id, long referenceTypeId)
            {
                // Both parameters are long, so position alone tells id apart from referenceTypeId.
                // Swapping them here would still satisfy the Type array but would send each value
                // to the other parameter.
                var arguments = new object[] { id, referenceTypeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeReferenceType", new global::System.Type[] { typeof(long), typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionItemSerialNumberDto>> global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.SerialNumbers(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new global::System.Type[] { typeof(long) } );
                // The response is deserialized into an IList of
                // ShippingPositionItemSerialNumberDto. The element type in this cast has to stay
                // in step with the interface declaration, or the cast fails at run time.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionItemSerialNumberDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ListPost(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentFilterDto) } );
                // ListPost returns a ListDto wrapper of ShippingDocumentDto rather than a bare
                // list like Reservations and SerialNumbers, and the cast mirrors that generic
                // shape exactly.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.UpdateExternalDocumentsValues(long id, global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto dto)
            {
                // This uses the same ShippingDocumentDto type as Release but adds a leading id.
                // The two-entry Type array must keep long first to match the declared signature.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalDocumentsValues", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.UpdateShippingDocumentPosition(long id, global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto dto)
            {
                var arguments = new object[] { id, dto };
                // The dto here is a ShippingDocumentPositionDto, a different type from the
                // document DTO used by the other two-argument update above.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateShippingDocumentPosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.DeleteShippingDocumentPosition(long id)
            {
                var arguments = new object[] { id };
                // DeleteShippingDocumentPosition takes only the id. As with every id-only member
                // in this class, the name string is the sole thing that picks its request
                // definition.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteShippingDocumentPosition", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionListDto> global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.PositionsPost(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionFilterDto filter)
            {
                var arguments = new object[] { filter };
                // PositionsPost filters with ShippingDocumentPositionFilterDto. Its result is a
                // dedicated ShippingPositionListDto, not the generic ListDto that ListPost uses.
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionsPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionFilterDto) } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionListDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.ShowCourses(long id)
            {
                var arguments = new object[] { id };
                // ShowCourses and BlockShipping below share the long-in, bare-Task-out shape with
                // several other members, so a typo in either name string would silently select
                // another method of that shape or none.
                var func = requestBuilder.BuildRestResultFuncForMethod("ShowCourses", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingDocumentClient.BlockShipping(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("BlockShipping", new global::System.Type[] { typeof(long) } );
                // This is the last member of the shipping document client. Every member follows
                // the same three steps of array, lookup and cast, and any new member needs all
                // three kept consistent with its interface signature.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
        /// <summary>
        /// ExcludeFromCodeCoverage keeps the class out of coverage reports, DebuggerNonUserCode
        /// lets the debugger step over it, and EditorBrowsable Never hides it from code completion.
        /// None of these change what happens at run time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIShippingPackageClient : global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Set only in the constructor and read by every method to get its request function.
            /// Because it is readonly, all requests from one instance share this builder's
            /// configuration.
            /// </summary>
            readonly Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIShippingPackageClient(global::System.Net.Http.HttpClient client, Refit.IRequestBuilder requestBuilder)
            {
                // Client is stored without a null check and handed straight to every request
                // function. The HttpClient's own settings, such as its base address, therefore
                // govern every call made through this instance.
                Client = client;
                // There is no null check on the builder either. A null builder shows up only as a
                // NullReferenceException on the first method call, not here.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto> Get(long id)
            {
                var arguments = new object[] { id };
                // This public Get and the explicit IShippingPackageClient.Get further down build
                // identical functions. Code holding the interface type reaches the explicit one,
                // because an explicit implementation takes precedence for calls made through the
                // interface.
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto dto)
            {
                var arguments = new object[] { id, dto };
                // The id and dto are both positional. Reversing them would fail the lookup, since
                // the Type array would then list the DTO type before long.
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                // Delete and Open below have the same long-in, Task-out shape, so only the name
                // string decides which request definition is used.
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Open(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Open", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Repack(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.RepackShippingPackageDto package)
            {
                // Repack receives a single RepackShippingPackageDto from the Mobile namespace and
                // no separate id. Whatever the request needs travels inside that one object.
                var arguments = new object[] { package };
                var func = requestBuilder.BuildRestResultFuncForMethod("Repack", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.RepackShippingPackageDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>> List(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageFilterDto filter)
            {
                var arguments = new object[] { filter };
                // The package List takes a ShippingPackageFilterDto, and its result is the same
                // ListDto wrapper that the shipping document ListPost uses, here holding
                // ShippingPackageDto.
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageFilterDto) } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task AssignPlace(long id, string placeReference)
            {
                // placeReference may be null, and a null is placed in the array as is.
                // AssignPlace(3, "A-01") gives { 3L, "A-01" }, and AssignPlace(3, null) gives {
                // 3L, null }. The lookup still matches in both cases because it uses the declared
                // typeof(string), not runtime values.
                var arguments = new object[] { id, placeReference };
                var func = requestBuilder.BuildRestResultFuncForMethod("AssignPlace", new global::System.Type[] { typeof(long), typeof(string) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto> global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.Get(long id)
            {
                var arguments = new object[] { id };
                // Callers holding IShippingPackageClient land here. This body must stay identical
                // to the public Get above, or the same call would behave differently depending on
                // the static type of the reference.
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.Update(long id, global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto dto)
            {
                var arguments = new object[] { id, dto };
                // This mirrors the public Update: same name string, same Type array, same cast. A
                // change to the interface signature has to be applied to both copies.
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.Open(long id)
            {
                var arguments = new object[] { id };
                // Open through the interface resolves here. It uses the same "Open" key and long
                // parameter as the public version, so both yield the same request definition.
                var func = requestBuilder.BuildRestResultFuncForMethod("Open", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.Repack(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.RepackShippingPackageDto package)
            {
                var arguments = new object[] { package };
                // The explicit Repack passes the package DTO unchanged, exactly like the public
                // Repack.
                var func = requestBuilder.BuildRestResultFuncForMethod("Repack", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.RepackShippingPackageDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>> global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.List(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageFilterDto filter)
            {
                var arguments = new object[] { filter };
                // The explicit List repeats the filter lookup and the ListDto cast. Keeping the
                // generic arguments identical to the interface's return type avoids an
                // InvalidCastException.
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageFilterDto) } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IShippingPackageClient.AssignPlace(long id, string placeReference)
            {
                var arguments = new object[] { id, placeReference };
                // This is the last explicit member of the package client. Interface callers of
                // AssignPlace reach this copy, not the public one above.
                var func = requestBuilder.BuildRestResultFuncForMethod("AssignPlace", new global::System.Type[] { typeof(long), typeof(string) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesISiteClient : global::ZalmeMex.Api.Client.Interfaces.ISiteClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// The site client's builder follows the same rule as the other clients: it is assigned
            /// once and used by every method to resolve its request.
            /// </summary>
            readonly Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesISiteClient(global::System.Net.Http.HttpClient client, Refit.IRequestBuilder requestBuilder)
            {
                // The HttpClient passed in serves every site request, including licence and backup
                // calls, with no per-method client.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto dto)
            {
                // Create is the only method in this file whose result is a bare long. Refit reads
                // it from the response body, so a body of 15 completes the task with 15.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto) } );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto>> List()
            {
                // List takes no parameters, so both arrays are empty. The zero-length Type array
                // selects the parameterless List.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>> BankAccounts(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("BankAccounts", new global::System.Type[] { typeof(long) } );
                // BankAccounts returns an ICollection of SiteBankAccountDto for one site id.
                // SaveBankAccounts below takes the same collection type, so a list read here can
                // be sent back there.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SaveBankAccounts(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto> accounts)
            {
                // The accounts collection is passed as one element after the id. An empty
                // collection is still sent as an object rather than being dropped.
                var arguments = new object[] { id, accounts };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveBankAccounts", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.LicenceDto> Licence()
            {
                // Licence takes no input and returns a LicenceDto from the Common.License
                // namespace, not from TopologyService like the site DTOs.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("Licence", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.LicenceDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SaveLicence(byte[] licence)
            {
                // The licence bytes become a single element because byte[] is not covariant to
                // object[]. The array reference itself is wrapped, not spread into separate bytes.
                var arguments = new object[] { licence };
                // typeof(byte[]) must match the declared parameter exactly for the lookup to find
                // SaveLicence.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveLicence", new global::System.Type[] { typeof(byte[]) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.ApiInfoDto> ApiInfo()
            {
                var arguments = new object[] {  };
                // ApiInfo, like Licence and List, has no parameters. Its lookup relies on the name
                // and an empty Type array alone.
                var func = requestBuilder.BuildRestResultFuncForMethod("ApiInfo", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.ApiInfoDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> BackupDatabase()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("BackupDatabase", new global::System.Type[] {  } );
                // BackupDatabase completes with a string read from the response. The cast to a
                // task of string must match the interface's declared return type.
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.Create(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto dto)
            {
                var arguments = new object[] { dto };
                // Interface callers of Create reach this explicit copy. It returns the same long
                // result as the public Create.
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto) } );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISiteClient.Update(long id, global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto>> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.List()
            {
                var arguments = new object[] {  };
                // The explicit List again uses empty arrays. Adding a parameter to the interface
                // would require changing both arrays here and in the public copy.
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.BankAccounts(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("BankAccounts", new global::System.Type[] { typeof(long) } );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISiteClient.SaveBankAccounts(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto> accounts)
            {
                var arguments = new object[] { id, accounts };
                // The explicit SaveBankAccounts keeps id before accounts, matching its Type array
                // and the declared parameter order.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveBankAccounts", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto>) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.LicenceDto> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.Licence()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("Licence", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.LicenceDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISiteClient.SaveLicence(byte[] licence)
            {
                var arguments = new object[] { licence };
                // The explicit SaveLicence wraps the byte array as one element, the same way the
                // public version does.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveLicence", new global::System.Type[] { typeof(byte[]) } );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.ApiInfoDto> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.ApiInfo()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApiInfo", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.Common.License.ApiInfoDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.ISiteClient.BackupDatabase()
            {
                var arguments = new object[] {  };
                // This is the last explicit site member. Callers holding ISiteClient get their
                // backup string from this copy.
                var func = requestBuilder.BuildRestResultFuncForMethod("BackupDatabase", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }
        }
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class ZalmeMexApiClientInterfacesISqlClient : global::ZalmeMex.Api.Client.Interfaces.ISqlClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// The SQL client keeps the same readonly builder field as the other clients, fixed for
            /// the instance's lifetime.
            /// </summary>
            readonly Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesISqlClient(global::System.Net.Http.HttpClient client, Refit.IRequestBuilder requestBuilder)
            {
                // The SQL client's constructor matches the other clients' constructors: the
                // HttpClient and builder are stored unchecked and kept for the life of the
                // instance.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore
