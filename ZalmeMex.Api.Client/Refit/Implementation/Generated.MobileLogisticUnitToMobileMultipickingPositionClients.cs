/*
 * Turns calls on several mobile warehouse client interfaces into HTTP requests through Refit. Each
 * class holds an HttpClient and an IRequestBuilder. Every method boxes its parameters into an
 * object array in declaration order, asks the builder for a request delegate keyed by the method
 * name and the exact parameter type list, calls that delegate with the shared client and the
 * array, and casts the returned object to the interface's Task or Task<T>. No method does work of
 * its own: serialization, sending and error reporting all happen inside the delegate, and results
 * exist only once the returned task completes. Most classes offer public methods and explicit
 * interface implementations that build identical requests.
 */
namespace Refit.Implementation {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Net.Http;
    using System.Text.Json;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.Dynamic;

    using global::Refit;

    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesMobileIMobileLogisticUnitClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileLogisticUnitClient
        {
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileLogisticUnitClient.SplitTask(long sourceLogisticUnitId, decimal quantity, string Reference, string PlaceReference, int nestedPlace, System.Nullable<long> MaterialId)
            {
                 // The delegate binds values by position, so this order must match both the
                 // parameter list and the Type array below. For example, SplitTask(5, 2.5m, "A1",
                 // "P1", 0, null) yields {5L, 2.5m, "A1", "P1", 0, null}. The null MaterialId is
                 // stored as a null element, not as a boxed zero.
                 var arguments = new object[] { sourceLogisticUnitId, quantity, Reference, PlaceReference, nestedPlace, MaterialId };
                // The builder finds the interface method by name plus this exact type list, so a
                // parameter type changed in the interface but not in these typeof entries no
                // longer matches. The delegate returns object, and the cast to Task<long> holds
                // only while the interface still declares Task<long>.
                return
                    (Task<long>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SplitTask", new Type[] { typeof(long), typeof(decimal), typeof(string), typeof(string), typeof(int), typeof(System.Nullable<long>) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileLogisticUnitClient.CombineTask(List<string> logisticUnitReferenceList, string placeReference, string logisticUnitReference, int nestedPlace)
            {
                 // The whole list occupies one array slot. The builder, not this method, decides
                 // from the interface declaration how its items become part of the request, and an
                 // empty or null list is handed over as is.
                 var arguments = new object[] { logisticUnitReferenceList, placeReference, logisticUnitReference, nestedPlace };
                // With a plain Task no response value reaches the caller. Completion means the
                // request finished, and any failure inside the delegate shows up through the task
                // when it is awaited.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CombineTask", new Type[] { typeof(List<string>), typeof(string), typeof(string), typeof(int) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileLogisticUnitClient.UpdateQuantity(long id, decimal quantity, IList<string> serialNumbers)
            {
                 // The Type array below names IList<string>, the declared parameter type, not the
                 // runtime type of whatever list the caller passes. The lookup depends on the
                 // declaration, so a List<string> argument still matches.
                 var arguments = new object[] { id, quantity, serialNumbers };
                // Same three types in the same order as the parameters; decimal quantity is boxed,
                // so the delegate receives it unchanged with its full precision and scale.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateQuantity", new Type[] { typeof(long), typeof(decimal), typeof(IList<string>) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileLogisticUnitClient.RequestMaterialSupplementInPlace(string placeReference, string materialReference)
            {
                 // Both values are strings. A null reference simply becomes a null element, and
                 // how that null is expressed in the request is left to the builder's handling of
                 // the interface method.
                 var arguments = new object[] { placeReference, materialReference };
                // Only the method name and the two string types identify the target here, so
                // renaming the interface method requires changing this string literal as well.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RequestMaterialSupplementInPlace", new Type[] { typeof(string), typeof(string) }))(Client, arguments);
            }
        }

        /// <summary>
        /// Implements the movement-document interface with the same pattern as the other classes.
        /// The attributes hide it from editor completion, mark it as non-user code for the debugger
        /// and exclude it from coverage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesMobileIMobileMovementDocumentClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient
        {
            /// <summary>
            /// Set only in the constructor and read by every method to obtain the request delegate
            /// for that method; readonly keeps it from being replaced mid-use.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Get-only and assigned once in the constructor, so every request delegate created by
            /// this instance receives the same HttpClient as its first argument.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesMobileIMobileMovementDocumentClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Neither argument is checked. A null builder causes a NullReferenceException on
                // the first method call, while a null client is passed on unchanged to the
                // delegates.
                Client = client;
                // The this qualifier is needed because the parameter has the same name as the
                // field; without it the parameter would be assigned to itself and the field would
                // stay null.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task Adhoc(long id, string materialReferenceEan, string sourcePlaceReference, decimal quantity)
            {
                 // Four values in the order id, material reference, source place reference,
                 // quantity; the long and decimal are boxed into the array alongside the two
                 // strings.
                 var arguments = new object[] { id, materialReferenceEan, sourcePlaceReference, quantity };
                // This public Adhoc and the explicit one further down send the same request. Calls
                // through a class reference reach this method, calls through the interface reach
                // the explicit one.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Adhoc", new Type[] { typeof(long), typeof(string), typeof(string), typeof(decimal) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> ListTemplate(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentFilterDto filter)
            {
                 // The filter DTO is passed as one element; which of its properties end up in the
                 // request, and how, is decided by the builder from the interface declaration.
                 var arguments = new object[] { filter };
                // The result type is ListDto<ListItemMobileDto>, whereas PositionsTemplate returns
                // a plain List. Each cast has to mirror the return type declared on its own
                // interface method.
                return
                    (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ListTemplate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentFilterDto) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> PositionsTemplate(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentPositionFilterDto filter)
            {
                 // Only the position filter DTO is sent; a null filter becomes a null element
                 // rather than failing here.
                 var arguments = new object[] { filter };
                // The task yields a List<ListItemMobileDto> once the delegate has read and
                // converted the response.
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionsTemplate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentPositionFilterDto) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task AdhocUnit(long id, string logisticUnitReference, string destinationLogisticUnitReference, bool wholeUnit, System.Nullable<decimal> quantity)
            {
                 // quantity is nullable, so passing null leaves a null element that stays distinct
                 // from 0m; wholeUnit is sent together with it in every call.
                 var arguments = new object[] { id, logisticUnitReference, destinationLogisticUnitReference, wholeUnit, quantity };
                // The Type array lists Nullable<decimal>. Writing plain decimal here would no
                // longer match the interface signature and the method lookup would fail.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AdhocUnit", new Type[] { typeof(long), typeof(string), typeof(string), typeof(bool), typeof(System.Nullable<decimal>) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task TakePosition(long positionId, decimal quantity, string sourceLogisticUnitReference, bool wholeUnit, string destinationLogisticUnitReference, string sourcePlaceReference, string intermediatePlace)
            {
                 // Seven values, four of them strings. Swapping two of the string arguments in
                 // this array would still compile and still match the Type array, yet every value
                 // would be sent in the wrong role.
                 var arguments = new object[] { positionId, quantity, sourceLogisticUnitReference, wholeUnit, destinationLogisticUnitReference, sourcePlaceReference, intermediatePlace };
                // The type list must repeat long, decimal, string, bool, string, string, string
                // exactly in this order to select TakePosition.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TakePosition", new Type[] { typeof(long), typeof(decimal), typeof(string), typeof(bool), typeof(string), typeof(string), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task FinishPosition(long positionId, string destinationPlaceReference, int destinationNestedPlace)
            {
                 // The nested place is an int, boxed like the other value types; the destination
                 // place reference and the position id travel with it.
                 var arguments = new object[] { positionId, destinationPlaceReference, destinationNestedPlace };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FinishPosition", new Type[] { typeof(long), typeof(string), typeof(int) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task CancelPosition(long positionId)
            {
                 // A single id identifies the position; the type list holds one long to match.
                 var arguments = new object[] { positionId };
                // No body value returns, so the caller learns only whether the request completed
                // or failed.
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CancelPosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task Close(long id)
            {
                 // Close sends just the document id through the same delegate mechanism as the
                 // other single-id methods.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Close", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task AddOptimizationPosition(long id)
            {
                 // Takes only the document id; any further data the operation needs is not
                 // supplied from this side.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddOptimizationPosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<List<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> SuggestionPlacePosition(long positionId)
            {
                 // The delegate's result is cast to List<PlaceDto>, so the interface must keep
                 // declaring exactly that list type.
                 var arguments = new object[] { positionId };
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SuggestionPlacePosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task AddOptimizationSectionPosition(long id, long destynationSectionId, long sourceSectionId)
            {
                 // destynationSectionId precedes sourceSectionId. Both are long, so exchanging
                 // them would still match the type list but would swap destination and source in
                 // the request.
                 var arguments = new object[] { id, destynationSectionId, sourceSectionId };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddOptimizationSectionPosition", new Type[] { typeof(long), typeof(long), typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> PositionSuggestedLogisticUnits(long positionId)
            {
                 // Only the position id is sent; the list of LogisticUnitDto comes back through
                 // the returned task.
                 var arguments = new object[] { positionId };
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionSuggestedLogisticUnits", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.Adhoc(long id, string materialReferenceEan, string sourcePlaceReference, decimal quantity)
            {
                 // Reached only through an IMobileMovementDocumentClient reference. Its body
                 // repeats the public Adhoc, so an edit to one must be mirrored in the other or
                 // the two call paths diverge.
                 var arguments = new object[] { id, materialReferenceEan, sourcePlaceReference, quantity };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Adhoc", new Type[] { typeof(long), typeof(string), typeof(string), typeof(decimal) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.ListTemplate(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentFilterDto filter)
            {
                 // Same filter element and return type as the public ListTemplate; the interface
                 // path builds an identical request.
                 var arguments = new object[] { filter };
                return
                    (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ListTemplate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentFilterDto) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.PositionsTemplate(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentPositionFilterDto filter)
            {
                 // Mirrors the public PositionsTemplate, including the plain List return type in
                 // the cast.
                 var arguments = new object[] { filter };
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionsTemplate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentPositionFilterDto) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.AdhocUnit(long id, string logisticUnitReference, string destinationLogisticUnitReference, bool wholeUnit, System.Nullable<decimal> quantity)
            {
                 // Same five values and nullable quantity handling as the public AdhocUnit.
                 var arguments = new object[] { id, logisticUnitReference, destinationLogisticUnitReference, wholeUnit, quantity };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AdhocUnit", new Type[] { typeof(long), typeof(string), typeof(string), typeof(bool), typeof(System.Nullable<decimal>) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.TakePosition(long positionId, decimal quantity, string sourceLogisticUnitReference, bool wholeUnit, string destinationLogisticUnitReference, string sourcePlaceReference, string intermediatePlace)
            {
                 // Must keep the same seven-value order as the public TakePosition, since both
                 // feed the delegate the same way.
                 var arguments = new object[] { positionId, quantity, sourceLogisticUnitReference, wholeUnit, destinationLogisticUnitReference, sourcePlaceReference, intermediatePlace };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TakePosition", new Type[] { typeof(long), typeof(decimal), typeof(string), typeof(bool), typeof(string), typeof(string), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.FinishPosition(long positionId, string destinationPlaceReference, int destinationNestedPlace)
            {
                 // Mirrors the public FinishPosition with the same long, string, int type list.
                 var arguments = new object[] { positionId, destinationPlaceReference, destinationNestedPlace };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FinishPosition", new Type[] { typeof(long), typeof(string), typeof(int) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.CancelPosition(long positionId)
            {
                 // Interface path for CancelPosition; the single positionId and its long type list
                 // match the public method.
                 var arguments = new object[] { positionId };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CancelPosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.Close(long id)
            {
                 // Interface path for Close with the same single long argument.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Close", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.AddOptimizationPosition(long id)
            {
                 // Interface path for AddOptimizationPosition, identical to the public method.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddOptimizationPosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<List<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.SuggestionPlacePosition(long positionId)
            {
                 // Returns List<PlaceDto> through the same cast as the public
                 // SuggestionPlacePosition.
                 var arguments = new object[] { positionId };
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SuggestionPlacePosition", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.AddOptimizationSectionPosition(long id, long destynationSectionId, long sourceSectionId)
            {
                 // Keeps destination before source, exactly as in the public
                 // AddOptimizationSectionPosition.
                 var arguments = new object[] { id, destynationSectionId, sourceSectionId };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddOptimizationSectionPosition", new Type[] { typeof(long), typeof(long), typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMovementDocumentClient.PositionSuggestedLogisticUnits(long positionId)
            {
                 // Interface path for PositionSuggestedLogisticUnits; result cast to
                 // List<LogisticUnitDto>.
                 var arguments = new object[] { positionId };
                return
                    (Task<List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionSuggestedLogisticUnits", new Type[] { typeof(long) }))(Client, arguments);
            }
        }

        /// <summary>
        /// Implements the multipicking container interface with three operations, each offered as a
        /// public method and as an explicit interface implementation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesMobileIMobileMultipickingContainerClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingContainerClient
        {
            /// <summary>
            /// Supplies the per-method request delegates; assigned once in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Shared by all three operations as the first argument to each delegate.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesMobileIMobileMultipickingContainerClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // No null checks; a null builder fails on the first call rather than here.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task Zone(long id, string zone)
            {
                 // The container id and zone string are sent; a null zone becomes a null element.
                 var arguments = new object[] { id, zone };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Zone", new Type[] { typeof(long), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ICollection<long>> Packing(long packingStationId)
            {
                 // The cast target is ICollection<long>, matching the interface's declared return
                 // type rather than a concrete list type.
                 var arguments = new object[] { packingStationId };
                return
                    (Task<ICollection<long>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Packing", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task Discharged(long id)
            {
                 // Only the id is sent, and no result value comes back.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Discharged", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingContainerClient.Zone(long id, string zone)
            {
                 // Interface path for Zone, identical to the public method.
                 var arguments = new object[] { id, zone };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Zone", new Type[] { typeof(long), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ICollection<long>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingContainerClient.Packing(long packingStationId)
            {
                 // Interface path for Packing with the same ICollection<long> cast.
                 var arguments = new object[] { packingStationId };
                return
                    (Task<ICollection<long>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Packing", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingContainerClient.Discharged(long id)
            {
                 // Interface path for Discharged.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Discharged", new Type[] { typeof(long) }))(Client, arguments);
            }
        }

        /// <summary>
        /// Implements the multipicking course interface. Packing and Zone share names and parameter
        /// types with the container client's methods, but each class asks its own builder, so the
        /// name alone does not determine the request.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ZalmeMexApiClientInterfacesMobileIMobileMultipickingCourseClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingCourseClient
        {
            /// <summary>
            /// Read by every method of this class; set only in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The same instance is handed to every request delegate of this class.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesMobileIMobileMultipickingCourseClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores both arguments without validation, like the other constructors here.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task ForPacking(long id)
            {
                 // ForPacking and ForPackingAndUnpack send the same single id; only the method
                 // name given to the builder tells them apart.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ForPacking", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task ForPackingAndUnpack(long id)
            {
                 // Differs from ForPacking solely in this method name string, so a typo here would
                 // select a different or unknown method.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ForPackingAndUnpack", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ICollection<long>> Packing(long packingStationId)
            {
                 // Same shape as the container client's Packing: a station id in, a collection of
                 // long ids out.
                 var arguments = new object[] { packingStationId };
                return
                    (Task<ICollection<long>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Packing", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task Zone(long id, string zone)
            {
                 // Sends the course id and zone string.
                 var arguments = new object[] { id, zone };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Zone", new Type[] { typeof(long), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingCourseClient.ForPacking(long id)
            {
                 // Interface path for ForPacking, identical to the public method.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ForPacking", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingCourseClient.ForPackingAndUnpack(long id)
            {
                 // Interface path for ForPackingAndUnpack.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ForPackingAndUnpack", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ICollection<long>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingCourseClient.Packing(long packingStationId)
            {
                 // Interface path for Packing with the same ICollection<long> cast.
                 var arguments = new object[] { packingStationId };
                return
                    (Task<ICollection<long>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Packing", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingCourseClient.Zone(long id, string zone)
            {
                 // Interface path for Zone.
                 var arguments = new object[] { id, zone };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Zone", new Type[] { typeof(long), typeof(string) }))(Client, arguments);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        partial class ZalmeMexApiClientInterfacesMobileIMobileMultipickingPositionClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient
        {
            /// <summary>
            /// Supplies the delegate for each multipicking position operation; assigned once in the
            /// constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Passed as the first argument to every request delegate of this class.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesMobileIMobileMultipickingPositionClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores both arguments without validation; a null builder fails on the first
                // call.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task Perform(long id, decimal quantity)
            {
                 // Sends the position id and the quantity, in that order, matching the long and
                 // decimal type list.
                 var arguments = new object[] { id, quantity };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Perform", new Type[] { typeof(long), typeof(decimal) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task Undo(long id)
            {
                 // Undo needs only the position id.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Undo", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task Pack(long id, decimal? weight)
            {
                 // weight is nullable: null stays a null element, distinct from 0m.
                 // typeof(decimal?) is the same type as Nullable<decimal>, so either spelling
                 // matches.
                 var arguments = new object[] { id, weight };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Pack", new Type[] { typeof(long), typeof(decimal?) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task ChangeLogisticUnit(long id)
            {
                 // Sends only the id.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ChangeLogisticUnit", new Type[] { typeof(long) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient.Perform(long id, decimal quantity)
            {
                 // Interface path for Perform, sending the same id and quantity as the public
                 // method.
                 var arguments = new object[] { id, quantity };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Perform", new Type[] { typeof(long), typeof(decimal) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient.Undo(long id)
            {
                 // Interface path for Undo, identical to the public method.
                 var arguments = new object[] { id };
                return
                    (Task)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Undo", new Type[] { typeof(long) }))(Client, arguments);
            }
        }
    }
}
