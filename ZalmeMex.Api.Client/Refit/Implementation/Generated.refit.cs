/*
 * Implements the topology, trolley and user client interfaces as thin Refit proxies. Each method
 * packs its parameters into an object array and asks the Refit IRequestBuilder for a request
 * function, keyed by the interface method name and its exact parameter types. It then invokes that
 * function with the HttpClient held by the class and casts the returned object to the interface's
 * Task type. None of these methods sends HTTP itself: building the request, sending it and reading
 * the response all happen inside the function Refit hands back. The argument array must keep the
 * same order as the type array and the interface parameter list, because Refit binds values by
 * position.
 */
namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesITopologyClient
            : global::ZalmeMex.Api.Client.Interfaces.ITopologyClient
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.DeleteWarehouse(long id)
            {
                // The id is boxed into a one-slot array. Refit reads arguments by position, so
                // this array has to line up one-to-one with the type list on the next line and
                // with the interface parameter list.
                var arguments = new object[] { id };
                // Refit finds the interface method by this name plus the exact parameter type
                // list, which is what tells apart methods sharing a name. If these types drift
                // from the interface signature, nothing fails at compile time; the lookup fails
                // only when the method is called.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteWarehouse", new global::System.Type[] { typeof(long) });
                // The function returns the task typed as object. The cast to the non-generic Task
                // fits because the interface method returns Task with no payload, and awaiting it
                // is where any request or response failure surfaces.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CreateWarehouse(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto warehouseDto)
            {
                // A single-slot array holding the dto. A null dto still takes its slot, since
                // position, not value, binds it to the interface parameter.
                var arguments = new object[] { warehouseDto };
                // The type list names WarehouseDto from the declared parameter, not from the
                // runtime object, so a derived dto instance still resolves to this method.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateWarehouse", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto) });
                // The cast target must be Task<long> exactly, matching the interface return type.
                // A Task<T> cast does not convert between result types, so a mismatch would throw
                // InvalidCastException instead of widening or narrowing.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.UpdateWarehouse(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto warehouseDto, long id)
            {
                // Dto first and id second, in the interface's order. For id 42 the array is
                // [warehouseDto, 42], and the type list below is [WarehouseDto, long].
                var arguments = new object[] { warehouseDto, id };
                // Both type entries must stay in the same order as the argument array. Swapping
                // them here would make the lookup miss the interface method even though the call
                // still compiles.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateWarehouse", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto), typeof(long) });
                // UpdateWarehouse yields no result value, so the cast is to plain Task and callers
                // only await completion.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CreateExternalWarehouse(global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto warehouseDto)
            {
                // Same shape as CreateWarehouse, but the dto is an ExternalWarehouseDto.
                var arguments = new object[] { warehouseDto };
                // The different name and parameter type make this lookup resolve to the external
                // create method, even though both create calls take one dto and return Task<long>.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateExternalWarehouse", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.UpdateExternalWarehouse(global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto warehouseDto, long id)
            {
                // For id 9 the array is [warehouseDto, 9], matching the
                // ExternalWarehouseDto-then-long type order below.
                var arguments = new object[] { warehouseDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalWarehouse", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.DeleteExternalWarehouse(long id)
            {
                // Delete takes only the id, boxed into a one-slot array; the result is a plain
                // Task with no payload.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteExternalWarehouse", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto>> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.Warehouses(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseFilterDto filter)
            {
                // The filter goes into the array unchanged. Refit decides from the interface
                // method's attributes how its properties are sent; nothing here shapes the
                // request.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("Warehouses", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseFilterDto) });
                // The cast names IList<WarehouseDto>, the interface's declared result type, rather
                // than a concrete list type.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.Warehouse(long id, global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseFilterDto filter)
            {
                // Here id comes before filter, the reverse of the dto-then-id order in the update
                // methods, so keep this array in the interface's order when editing.
                var arguments = new object[] { id, filter };
                // The type list mirrors that order: long first, WarehouseFilterDto second.
                var func = requestBuilder.BuildRestResultFuncForMethod("Warehouse", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CountWarehouses()
            {
                // With no parameters, both the argument array and the type array are empty. Refit
                // still matches by name together with the empty type list, which selects the
                // parameterless signature.
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("CountWarehouses", new global::System.Type[] { });
                // The count comes back as Task<long>, so the cast must be to that exact generic
                // type.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto>> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.ExternalWarehouses()
            {
                // Parameterless like CountWarehouses: empty argument and type arrays, with only
                // the name distinguishing the lookup.
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("ExternalWarehouses", new global::System.Type[] { });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CreateSector(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto sectorDto, long id)
            {
                // Sector creation pairs the dto with a long id, in that order. For id 3 the array
                // is [sectorDto, 3].
                var arguments = new object[] { sectorDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSector", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto), typeof(long) });
                // The new sector's identifier comes back as Task<long>, like the other create
                // methods in this class.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.UpdateSector(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto sectorDto, long id, long sectorId)
            {
                // Three arguments in interface order. For id 5 and sectorId 12 the array is
                // [sectorDto, 5, 12] with types [SectorDto, long, long]. Swapping the two longs
                // here still compiles and still matches the lookup, but each value would then bind
                // to the other's parameter.
                var arguments = new object[] { sectorDto, id, sectorId };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSector", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto), typeof(long), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.Sector(long id, global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto sector)
            {
                // The second parameter is named sector but typed PlaceFilterDto. The type list
                // below must name PlaceFilterDto for the lookup to match the interface.
                var arguments = new object[] { id, sector };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sector", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto>> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.Sectors(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorFilterDto sector)
            {
                // The single argument is a SectorFilterDto named sector, boxed by reference into
                // the array.
                var arguments = new object[] { sector };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sectors", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectorFilterDto) });
                // Sectors returns a concrete List<SectorDto>, unlike the IList results of the
                // warehouse queries, so this cast must name List exactly.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.DeleteSector(long id)
            {
                // Same one-id shape as the other delete methods; only the name passed below tells
                // the lookups apart.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSector", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CreatePlace(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto placeDto, long id)
            {
                // Place creation takes the dto and a long id, in that order. For id 8 the array is
                // [placeDto, 8], and the type list below is [PlaceDto, long].
                var arguments = new object[] { placeDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreatePlace", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto), typeof(long) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.CreateSection(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto sectionDto)
            {
                // Section creation takes only the dto, without a separate id, unlike sector and
                // place creation.
                var arguments = new object[] { sectionDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSection", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.UpdateSection(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto sectionDto, long id)
            {
                // Dto then id, matching [SectionDto, long] in the type list below.
                var arguments = new object[] { sectionDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSection", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto>> global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.Sections(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionFilterDto filter)
            {
                // The filter is the only argument. The result type differs from the warehouse
                // list, as the cast below shows.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sections", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TopologyService.SectionFilterDto) });
                // The response is a ListDto<SectionDto> wrapper rather than a bare list, so the
                // cast names the wrapper type.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.ImportSectionPlaces(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TopologyService.ImportSectionPlacesDto> importSection)
            {
                // The whole list travels as one argument, so one call carries every entry.
                var arguments = new object[] { importSection };
                // The type entry names List<ImportSectionPlacesDto>; an IList entry would not
                // match the interface parameter type.
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportSectionPlaces", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TopologyService.ImportSectionPlacesDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.DeleteSection(long id)
            {
                // Same one-id shape as the other delete methods.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSection", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
        
        /// <summary>
        /// These attributes exclude the class from coverage, mark it as non-user code for the
        /// debugger, and hide it from editor completion; none of them changes runtime calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesITrolleyClient
            : global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and read by every method below. It is readonly, so using
            /// a different builder means creating a new instance.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Stores both dependencies without checks. A null builder fails with a
            /// NullReferenceException on the first method call, not here.
            /// </summary>
            public ZalmeMexApiClientInterfacesITrolleyClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Exposed through the public Client property and passed as the first argument to
                // every request function.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>> List(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyFilterDto filter)
            {
                // Calls made through ITrolleyClient dispatch to the explicit implementation
                // further down. This public method runs only when the caller holds the concrete
                // class type, and both build the same function from the same name and types.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto dto)
            {
                // The dto fills the only slot; the type list below names TrolleyDto to match.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto dto)
            {
                // Unlike the topology updates, id comes first here. For id 11 the array is [11,
                // dto] with types [long, TrolleyDto].
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto> Get(long id)
            {
                // A lone id, boxed. The cast below expects a single TrolleyDto.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto>> Containers(long id)
            {
                // The result is an IList<TrolleyContainerDto>, cast to exactly that interface
                // type.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Containers", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> CreateContainers(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto dto)
            {
                // Id then container dto, with the new container's identifier returned as
                // Task<long>.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateContainers", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateContainers(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto dto)
            {
                // Same argument and type order as CreateContainers; only the method name differs,
                // and that name alone selects the update.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateContainers", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task DeleteContainers(long id)
            {
                // Takes just the id, like the other deletes.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteContainers", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Enabled(long id, bool enabled)
            {
                // The bool is boxed alongside the id. For id 7 and enabled false the array is [7,
                // false] with types [long, bool].
                var arguments = new object[] { id, enabled };
                var func = requestBuilder.BuildRestResultFuncForMethod("Enabled", new global::System.Type[] { typeof(long), typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Import(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TrolleyService.ImportTrolleyDto> list)
            {
                // One list argument whose type entry must read List<ImportTrolleyDto> exactly.
                var arguments = new object[] { list };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TrolleyService.ImportTrolleyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto> FindByReference(string reference)
            {
                // A null reference still occupies its slot. The lookup uses typeof(string) from
                // the declared parameter, not the runtime value, so it resolves even when the
                // value is null.
                var arguments = new object[] { reference };
                var func = requestBuilder.BuildRestResultFuncForMethod("FindByReference", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.List(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyFilterDto filter)
            {
                // This explicit implementation is what ITrolleyClient callers reach; it repeats
                // the public List body.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Create(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto dto)
            {
                // Interface dispatch for Create lands here rather than on the public method of the
                // same signature.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Update(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto dto)
            {
                // Id before dto, the same order as the public Update and the interface.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Get(long id)
            {
                // The explicit Get path builds the same one-id request function as the public Get.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto>> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Containers(long id)
            {
                // Casts to IList<TrolleyContainerDto>, the interface's result type.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Containers", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.CreateContainers(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto dto)
            {
                // For id 4 the array is [4, dto] with types [long, TrolleyContainerDto].
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateContainers", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.UpdateContainers(long id, global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto dto)
            {
                // Matches the public UpdateContainers argument layout; the name passed below
                // selects the update.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateContainers", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyContainerDto) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.DeleteContainers(long id)
            {
                // Takes only the id, with a plain Task result.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteContainers", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Enabled(long id, bool enabled)
            {
                // Id and flag, boxed in interface order with types [long, bool].
                var arguments = new object[] { id, enabled };
                var func = requestBuilder.BuildRestResultFuncForMethod("Enabled", new global::System.Type[] { typeof(long), typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.Import(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TrolleyService.ImportTrolleyDto> list)
            {
                // The list is passed as one argument under its exact List type.
                var arguments = new object[] { list };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TrolleyService.ImportTrolleyDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto> global::ZalmeMex.Api.Client.Interfaces.ITrolleyClient.FindByReference(string reference)
            {
                // A single string argument, matched through typeof(string) as in the public
                // method.
                var arguments = new object[] { reference };
                var func = requestBuilder.BuildRestResultFuncForMethod("FindByReference", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TrolleyService.TrolleyDto>)func(Client, arguments);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesIUserClient
            : global::ZalmeMex.Api.Client.Interfaces.IUserClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Shared by every user-settings call, like the trolley client's builder.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Same constructor pattern as the trolley client: both values are stored as given and
            /// used on each call.
            /// </summary>
            public ZalmeMexApiClientInterfacesIUserClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto> UserCacheSettings(long id)
            {
                // One boxed id; the cast below expects a CacheSettingDto.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserCacheSettings", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateUserCacheSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto dto)
            {
                // Id then dto, with types [long, CacheSettingDto].
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserCacheSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto) });
                // Cache settings updates return a plain Task, unlike the mobile settings update
                // below.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto> UserMobileSettings(long id)
            {
                // Same one-id lookup shape as UserCacheSettings, resolved by its own name.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserMobileSettings", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto> DefaultUserMobileSettings()
            {
                // No parameters, so both arrays are empty and the name alone selects the method.
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("DefaultUserMobileSettings", new global::System.Type[] { });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> UpdateUserMobileSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto dto)
            {
                // For id 2 the array is [2, dto] with types [long, MobileSettingDto].
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserMobileSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto) });
                // The mobile update returns Task<long>, while the cache update returns a plain
                // Task; each cast follows its own interface return type.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        }
    }
}
