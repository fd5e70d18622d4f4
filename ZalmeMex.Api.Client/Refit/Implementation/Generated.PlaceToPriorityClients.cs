/*
 * Turns calls on the place, place-material-property, printer, print-spooler and priority client
 * interfaces into HTTP requests through Refit. Each method packs its parameters into an object
 * array in signature order and asks the stored IRequestBuilder for the request function that
 * matches the method name and parameter types. It then runs that function with the shared
 * HttpClient and casts the result to the interface's task type. The classes keep no state beyond
 * the HttpClient and request builder passed to their constructors, so calls do not depend on each
 * other and need no order. How a parameter lands in the path, query or body is settled by the
 * request builder from the interface method's declaration, not here.
 */
namespace Refit.Implementation {
    internal static partial class Generated
    {
        /// <inheritdoc />
        partial class ZalmeMexApiClientInterfacesIPlaceClient
            : global::ZalmeMex.Api.Client.Interfaces.IPlaceClient
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.DeliverySuggested(long materialId, long? warehouseId, global::ZalmeMex.Common.Enums.Delivery.DeliveryPlaceSuggestStrategy strategy, int suggestionLimit)
            {
                // Value types are boxed in declaration order; warehouseId boxes to a null
                // reference when it has no value. For example, DeliverySuggested(42, null, s, 10)
                // gives { 42L, null, s, 10 }, and position i must line up with position i of the
                // Type array below.
                var arguments = new object[] { materialId, warehouseId, strategy, suggestionLimit };
                // The name and the Type array together pick the interface method, so both must
                // match its signature exactly; the array lists long? rather than long, which keeps
                // this distinct from any overload taking a plain long. The trailing null means the
                // method has no generic type arguments.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeliverySuggested", new global::System.Type[] { typeof(long), typeof(long?), typeof(global::ZalmeMex.Common.Enums.Delivery.DeliveryPlaceSuggestStrategy), typeof(int) }, null );
                // The function sends the request over Client and returns an object whose runtime
                // type is the method's task type, so this cast holds only while the interface
                // still returns Task<ICollection<PlaceDto>>. Any request or response failure shows
                // up when the caller awaits the task, not during this call.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.LogisticUnitSuggested(long sourceLogisticUnitId, global::ZalmeMex.Common.Enums.LogisticUnits.LogisticUnitPlaceSuggestStrategy strategy, int suggestionLimit)
            {
                // Three arguments in signature order: the source logistic unit id, the strategy
                // enum boxed as its own enum type, and the limit.
                var arguments = new object[] { sourceLogisticUnitId, strategy, suggestionLimit };
                // The enum type here must be exactly LogisticUnitPlaceSuggestStrategy; passing its
                // underlying integer type would fail to find the method.
                var func = requestBuilder.BuildRestResultFuncForMethod("LogisticUnitSuggested", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.Common.Enums.LogisticUnits.LogisticUnitPlaceSuggestStrategy), typeof(int) }, null );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.ImportPlaces(global::ZalmeMex.ServiceInterfaces.TopologyService.ImportPlaceDto importPlaceDto)
            {
                // The single DTO argument is passed as is; a null importPlaceDto is still put into
                // the array and handed to the request builder.
                var arguments = new object[] { importPlaceDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportPlaces", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.ImportPlaceDto) }, null );
                // A plain Task result carries no value; awaiting it only reports whether the
                // request finished without error.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.List(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto filter)
            {
                // The filter object is the only argument, and the interface method's declaration
                // decides whether it becomes query values or a body.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto) }, null );
                // The cast target is IList<PlaceDto>, while the suggestion methods above return
                // ICollection<PlaceDto>; each cast must follow its own interface signature.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.Place(long id, global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto filter)
            {
                // The id comes first and the filter second, matching the Type array below.
                var arguments = new object[] { id, filter };
                // The Type array is { long, PlaceFilterDto }; swapping the order of these entries
                // without swapping the arguments would fail to find the method.
                var func = requestBuilder.BuildRestResultFuncForMethod("Place", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.DeletePlace(long id)
            {
                // The id is boxed as long, so the request builder receives an Int64 object to
                // format into the request.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeletePlace", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.CreatePlaceProperties(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto placePropertiesDto, long placeId)
            {
                // The DTO comes before placeId here, the opposite of Place(id, filter) above; the
                // array and the Type list must keep that same order.
                var arguments = new object[] { placePropertiesDto, placeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreatePlaceProperties", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto), typeof(long) }, null );
                // The Task<long> result is the value read back from the response, as chosen by the
                // request builder for a long return type.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.UpdatePlaceProperties(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto placeProperties, long placeId)
            {
                // This uses the same argument layout as CreatePlaceProperties, but the result is a
                // plain Task with no value.
                var arguments = new object[] { placeProperties, placeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePlaceProperties", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto), typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.PlaceProperties(long id)
            {
                // The id is the only argument; the result is the PlacePropertiesDto read from the
                // response.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PlaceProperties", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.UpdatePlace(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto places, long id)
            {
                // The parameter named places holds a single PlaceDto; it is sent together with the
                // id in signature order.
                var arguments = new object[] { places, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePlace", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto), typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto> global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.Single(global::ZalmeMex.ServiceInterfaces.TopologyService.SinglePlaceFilterDto singleFilter)
            {
                // SinglePlaceFilterDto is a different type from PlaceFilterDto, so this Type array
                // would not match the List or Place methods even though the shape is similar.
                var arguments = new object[] { singleFilter };
                // The name "Single" must match the interface member exactly, because the request
                // builder looks methods up by this string.
                var func = requestBuilder.BuildRestResultFuncForMethod("Single", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SinglePlaceFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceClient.ImportPlacesPickingOrder(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePickingOrderDto importPlaceDto)
            {
                // The parameter is named importPlaceDto but its type is PlacePickingOrderDto; the
                // Type array below uses the declared type, not the name.
                var arguments = new object[] { importPlaceDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportPlacesPickingOrder", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlacePickingOrderDto) }, null );
                // The call completes as a plain Task with no returned value.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIPlaceMaterialPropertiesClient
            : global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// This request builder holds the request metadata for the interface and is shared by
            /// every call on this instance.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPlaceMaterialPropertiesClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Both values are stored without checks; a null request builder would only throw
                // when a method first uses it.
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>> ListMaterial(long materialId)
            {
                // The public method and the explicit implementation further down build the same
                // request; a caller holding the interface always reaches the explicit one.
                var arguments = new object[] { materialId };
                // This call uses the two-argument form of BuildRestResultFuncForMethod, whose
                // generic-argument list defaults to null. It is the same as the explicit null
                // passed in the place client.
                var func = requestBuilder.BuildRestResultFuncForMethod("ListMaterial", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SaveMaterial(long materialId, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto> items)
            {
                // The collection is passed as a single object, not spread out, so the whole items
                // collection becomes one argument.
                var arguments = new object[] { materialId, items };
                // The Type array names ICollection<PlaceMaterialPropertyDto>, the declared
                // parameter type, not whatever concrete collection the caller passes in.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveMaterial", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SavePlace(long placeId, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto> items)
            {
                // This has the same layout as SaveMaterial, but the leading id is a place id and
                // the request resolves to the "SavePlace" method instead.
                var arguments = new object[] { placeId, items };
                var func = requestBuilder.BuildRestResultFuncForMethod("SavePlace", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> Import(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportPlaceMaterialPropertyDto dto)
            {
                // ImportPlaceMaterialPropertyDto comes from the MaterialService namespace, unlike
                // the TopologyService DTOs used elsewhere in this class.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportPlaceMaterialPropertyDto) });
                // The string result is whatever the request builder reads from the response for a
                // Task<string> method.
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>> ListPlace(long placeId)
            {
                // This mirrors ListMaterial but is keyed by a place id and resolves to
                // "ListPlace".
                var arguments = new object[] { placeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPlace", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>> global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient.ListMaterial(long materialId)
            {
                // This is the explicit implementation used by any caller holding
                // IPlaceMaterialPropertiesClient. Its body must stay in step with the public
                // ListMaterial above, or the two routes would send different requests.
                var arguments = new object[] { materialId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListMaterial", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient.SaveMaterial(long materialId, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto> items)
            {
                // This is the interface route for SaveMaterial, with the same argument order:
                // materialId, then items.
                var arguments = new object[] { materialId, items };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveMaterial", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient.SavePlace(long placeId, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto> items)
            {
                // This is the interface route for SavePlace, with placeId first and items second.
                var arguments = new object[] { placeId, items };
                var func = requestBuilder.BuildRestResultFuncForMethod("SavePlace", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient.Import(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportPlaceMaterialPropertyDto dto)
            {
                // This is the interface route for Import, returning the same Task<string> as the
                // public method.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportPlaceMaterialPropertyDto) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>> global::ZalmeMex.Api.Client.Interfaces.IPlaceMaterialPropertiesClient.ListPlace(long placeId)
            {
                // This is the interface route for ListPlace, keyed by the place id.
                var arguments = new object[] { placeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPlace", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto>>)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIPrinterClient
            : global::ZalmeMex.Api.Client.Interfaces.IPrinterClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// This is the request builder for IPrinterClient, used by all eight methods of this
            /// class.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPrinterClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // The HttpClient is kept as Client and handed to every request function.
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto>> List()
            {
                // With no parameters, the argument array is empty, and its length must stay equal
                // to the Type array's length of zero.
                var arguments = new object[] {  };
                // Array.Empty<Type>() matches the parameterless List; a non-empty array here would
                // look for a different overload.
                var func = requestBuilder.BuildRestResultFuncForMethod("List", global::System.Array.Empty<global::System.Type>());
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto dto)
            {
                // The id comes first and the DTO second, as both the Type array and the interface
                // require.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto dto)
            {
                // Create takes only the DTO; the returned Task<long> carries the value read from
                // the response.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                // The id is boxed as long to match typeof(long) below.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto>> global::ZalmeMex.Api.Client.Interfaces.IPrinterClient.List()
            {
                // This is the explicit interface route for List, which builds the same
                // parameterless request as the public method.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", global::System.Array.Empty<global::System.Type>());
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPrinterClient.Update(long id, global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto dto)
            {
                // This is the interface route for Update; it must keep the id-then-DTO order of
                // the public method.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IPrinterClient.Create(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto dto)
            {
                // This is the interface route for Create, with the same single-DTO argument.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ReportService.PrinterDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPrinterClient.Delete(long id)
            {
                // This is the interface route for Delete with a long id.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIPrintSpoolerClient
            : global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// This is the request builder for IPrintSpoolerClient.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPrintSpoolerClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Both values are stored as given and read on every call.
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintSpoolerItem> Get(long printerId)
            {
                // The printer id is sent as a long, and the result is a single PrintSpoolerItem.
                var arguments = new object[] { printerId };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintSpoolerItem>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> AddTemplate(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddTemplate document)
            {
                // Each Add method takes one document of its own type, and that type is how the
                // request builder tells the three apart besides their names.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddTemplate) });
                // The Add methods return a string read from the response.
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> AddObject(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddObject document)
            {
                // PrintAddObject must appear as the exact type in the Type array below.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddObject", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddObject) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> AddDocument(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddDocument document)
            {
                // This is the same pattern with PrintAddDocument.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddDocument", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddDocument) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(string id)
            {
                // The id here is a string, unlike the long ids used by the printer and priority
                // Delete methods, so the Type array is { string }.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintSpoolerItem> global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient.Get(long printerId)
            {
                // This is the interface route for Get, which must stay identical to the public
                // Get.
                var arguments = new object[] { printerId };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintSpoolerItem>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient.AddTemplate(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddTemplate document)
            {
                // This is the interface route for AddTemplate.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddTemplate) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient.AddObject(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddObject document)
            {
                // This is the interface route for AddObject.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddObject", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddObject) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient.AddDocument(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddDocument document)
            {
                // This is the interface route for AddDocument.
                var arguments = new object[] { document };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddDocument", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PrintSpooler.PrintAddDocument) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IPrintSpoolerClient.Delete(string id)
            {
                // This is the interface route for Delete, with a string id.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class ZalmeMexApiClientInterfacesIPriorityClient
            : global::ZalmeMex.Api.Client.Interfaces.IPriorityClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// This is the request builder for IPriorityClient; this class has only public methods
            /// matching the interface.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ZalmeMexApiClientInterfacesIPriorityClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // The client and builder are stored for use by each of the four methods below.
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto>> FindAll()
            {
                // This is a parameterless call: an empty argument array paired with an empty Type
                // array.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("FindAll", global::System.Array.Empty<global::System.Type>());
                // The cast target is the concrete List<PriorityDto>, not IList, so it must match
                // that exact interface return type.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto dto)
            {
                // The id comes first and the PriorityDto second, in signature order.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto dto)
            {
                // The new record's DTO is the only argument; the Task<long> carries the value read
                // from the response.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.PriorityService.PriorityDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                // The id is boxed as long; the returned Task only signals that the request
                // completed.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
    }
}
