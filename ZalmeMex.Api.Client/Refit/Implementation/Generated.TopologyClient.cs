/*
 * Sends warehouse, external warehouse, sector, section and place operations to the HTTP API
 * through Refit. Each method boxes its arguments into an object array, resolves the
 * ITopologyClient method of the same name and parameter types into a request function through
 * requestBuilder, runs it with Client, and casts the result to the declared task type. Most
 * operations exist only as public methods, which the interface maps to directly.
 * SetIfSiteHasOnePlace also has an explicit implementation, and calls through ITopologyClient
 * reach that one.
 */
namespace Refit.Implementation
{
    using ZalmeMex.Api.Client;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using ZalmeMex.Api.Client.Interfaces;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.TopologyService;

    /// <inheritdoc />
    internal static partial class Generated
    {
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesITopologyClient : ITopologyClient
        {
            /// <summary>
            /// Maps a method name and its parameter types to the function that builds and sends the
            /// request; it is assigned once and read by every operation.
            /// </summary>
            private readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Every request travels through this client, so its base address and default headers
            /// apply throughout.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Keeps both arguments without null checks, so a null request builder only fails when
            /// the first operation runs.
            /// </summary>
            public ZalmeMexApiClientInterfacesITopologyClient(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task SetIfSiteHasOnePlace(bool hasOnePlace)
            {
                // The bool is boxed like any value argument, and the type array carries
                // typeof(bool) so the matching interface method is found.
                var arguments = new object[] { hasOnePlace };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetIfSiteHasOnePlace", new global::System.Type[] { typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task DeleteWarehouse(long id)
            {
                // Deleting a warehouse sends just its id, boxed as a long.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteWarehouse", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CreateWarehouse(WarehouseDto warehouseDto)
            {
                // Returns the long result of the request as Task<long>, and passes the DTO on
                // unchanged, null included.
                var arguments = new object[] { warehouseDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateWarehouse", new global::System.Type[] { typeof(WarehouseDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task UpdateWarehouse(WarehouseDto warehouseDto, long id)
            {
                // Here the DTO comes before the id, unlike Update in the task and tax rate
                // clients; for example, UpdateWarehouse(dto, 5) gives {dto, 5L} and {WarehouseDto,
                // long}, and the two arrays must keep that same order.
                var arguments = new object[] { warehouseDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateWarehouse", new global::System.Type[] { typeof(WarehouseDto), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CreateExternalWarehouse(ExternalWarehouseDto warehouseDto)
            {
                // Creates an external warehouse from its own DTO type and returns the long result
                // as Task<long>.
                var arguments = new object[] { warehouseDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateExternalWarehouse", new global::System.Type[] { typeof(ExternalWarehouseDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task UpdateExternalWarehouse(ExternalWarehouseDto warehouseDto, long id)
            {
                // Uses the same DTO-then-id order as UpdateWarehouse, with ExternalWarehouseDto as
                // the first type.
                var arguments = new object[] { warehouseDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateExternalWarehouse", new global::System.Type[] { typeof(ExternalWarehouseDto), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task DeleteExternalWarehouse(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteExternalWarehouse", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<IList<WarehouseDto>> Warehouses(WarehouseFilterDto filter)
            {
                // The list result is cast as IList<WarehouseDto>, matching the interface's
                // declared type exactly.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("Warehouses", new global::System.Type[] { typeof(WarehouseFilterDto) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<WarehouseDto> Warehouse(long id, WarehouseFilterDto filter)
            {
                // Sends both an id and a filter, typed long then WarehouseFilterDto in the order
                // the signature declares.
                var arguments = new object[] { id, filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("Warehouse", new global::System.Type[] { typeof(long), typeof(WarehouseFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CountWarehouses()
            {
                // Takes no parameters, so both arrays are empty and the name with an empty type
                // list picks the method.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("CountWarehouses", new global::System.Type[] {  });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<IList<ExternalWarehouseDto>> ExternalWarehouses()
            {
                // Takes no filter, unlike Warehouses, so both arrays are empty.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("ExternalWarehouses", new global::System.Type[] {  });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CreateSector(SectorDto sectorDto, long id)
            {
                // The sector DTO precedes the long id in both arrays, mirroring the CreateSector
                // signature.
                var arguments = new object[] { sectorDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSector", new global::System.Type[] { typeof(SectorDto), typeof(long) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task UpdateSector(SectorDto sectorDto, long id, long sectorId)
            {
                // Takes three arguments; for UpdateSector(dto, 2, 9) the arrays are {dto, 2L, 9L}
                // and {SectorDto, long, long}. Swapping id and sectorId would still match the
                // types, so only their positions keep them apart.
                var arguments = new object[] { sectorDto, id, sectorId };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSector", new global::System.Type[] { typeof(SectorDto), typeof(long), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<SectorDto> Sector(long id, PlaceFilterDto sector)
            {
                // The filter parameter is named sector but typed PlaceFilterDto, and the type
                // array must say PlaceFilterDto for the lookup to match.
                var arguments = new object[] { id, sector };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sector", new global::System.Type[] { typeof(long), typeof(PlaceFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<List<SectorDto>> Sectors(SectorFilterDto sector)
            {
                // Returns a concrete List<SectorDto>, unlike the IList and ListDto results of
                // other listing methods, and the cast must name that exact type.
                var arguments = new object[] { sector };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sectors", new global::System.Type[] { typeof(SectorFilterDto) });
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.TopologyService.SectorDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task DeleteSector(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSector", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CreatePlace(PlaceDto placeDto, long id)
            {
                // Uses the same DTO-then-id order as CreateSector, with PlaceDto as the first
                // type.
                var arguments = new object[] { placeDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreatePlace", new global::System.Type[] { typeof(PlaceDto), typeof(long) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<long> CreateSection(SectionDto sectionDto)
            {
                // Takes only the section DTO, so each array holds a single element.
                var arguments = new object[] { sectionDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSection", new global::System.Type[] { typeof(SectionDto) });
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task UpdateSection(SectionDto sectionDto, long id)
            {
                // Puts the DTO first and the id second, as the other warehouse and section updates
                // here do.
                var arguments = new object[] { sectionDto, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSection", new global::System.Type[] { typeof(SectionDto), typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<ListDto<SectionDto>> Sections(SectionFilterDto filter)
            {
                // Results arrive wrapped in ListDto<SectionDto>, the same wrapper the task
                // client's List uses.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("Sections", new global::System.Type[] { typeof(SectionFilterDto) });
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.TopologyService.SectionDto>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task ImportSectionPlaces(List<ImportSectionPlacesDto> importSection)
            {
                var arguments = new object[] { importSection };
                // The type entry is the closed generic List<ImportSectionPlacesDto>, so the
                // parameter's exact generic type is part of the lookup.
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportSectionPlaces", new global::System.Type[] { typeof(List<ImportSectionPlacesDto>) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task DeleteSection(long id)
            {
                // Deletion takes only the section id and, like the other deletes, returns a task
                // that yields no value.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSection", new global::System.Type[] { typeof(long) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.ITopologyClient.SetIfSiteHasOnePlace(bool hasOnePlace)
            {
                // Explicit ITopologyClient implementation of SetIfSiteHasOnePlace; interface
                // callers reach this body instead of the public method, so both must build the
                // same request.
                var arguments = new object[] { hasOnePlace };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetIfSiteHasOnePlace", new global::System.Type[] { typeof(bool) });
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
    }
}
