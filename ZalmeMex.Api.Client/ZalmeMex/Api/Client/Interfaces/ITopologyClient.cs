/*
 * Refit contract for the site's storage layout: warehouses nest sectors and sectors nest places,
 * while external warehouses and sections have their own routes. Route placeholders bind to
 * parameters by name, not by position, so signatures that put the body first, as UpdateWarehouse
 * does, still fill {id} correctly. Parameters that are neither in the route nor marked Body, such
 * as the filters, become query-string values.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface ITopologyClient
{
    /// <summary>
    /// Only a query flag is sent; this PUT has no body.
    /// </summary>
    [Put("/topology")]
    Task SetIfSiteHasOnePlace([Query] bool hasOnePlace);

    [Delete("/topology/warehouses/{id}")]
    Task DeleteWarehouse(long id);

    [Post("/topology/warehouses")]
    Task<long> CreateWarehouse([Body] WarehouseDto warehouseDto);

    [Put("/topology/warehouses/{id}")]
    Task UpdateWarehouse([Body] WarehouseDto warehouseDto, long id);

    [Post("/topology/external-warehouses")]
    Task<long> CreateExternalWarehouse([Body] ExternalWarehouseDto warehouseDto);

    [Put("/topology/external-warehouses/{id}")]
    Task UpdateExternalWarehouse([Body] ExternalWarehouseDto warehouseDto, long id);

    [Delete("/topology/external-warehouses/{id}")]
    Task DeleteExternalWarehouse(long id);

    [Get("/topology/warehouses")]
    Task<IList<WarehouseDto>> Warehouses([Query] WarehouseFilterDto filter);

    /// <summary>
    /// The filter is flattened into query parameters next to the warehouse id in the path.
    /// </summary>
    [Get("/topology/warehouses/{id}")]
    Task<WarehouseDto> Warehouse(long id, [Query] PlaceFilterDto filter);

    [Get("/topology/warehouses/count")]
    Task<long> CountWarehouses();

    [Get("/topology/external-warehouses")]
    Task<IList<ExternalWarehouseDto>> ExternalWarehouses();

    [Post("/topology/warehouses/{id}/sectors")]
    Task<long> CreateSector([Body] SectorDto sectorDto, long id);

    /// <summary>
    /// Two route values: id names the warehouse and sectorId the sector within it.
    /// </summary>
    [Put("/topology/warehouses/{id}/sectors/{sectorId}")]
    Task UpdateSector([Body] SectorDto sectorDto, long id, long sectorId);

    /// <summary>
    /// Sector lookup by the filter's Sectors list is not nested under a warehouse, unlike create
    /// and update.
    /// </summary>
    [Get("/topology/warehouses/sectors")]
    Task<SectorDto> Sector([Query] PlaceFilterDto sector);

    /// <summary>
    /// Uses the same route as Sector, but takes a SectorFilterDto and reads the response as a list
    /// of sectors.
    /// </summary>
    [Get("/topology/warehouses/sectors")]
    Task<List<SectorDto>> Sectors([Query] SectorFilterDto sector);

    [Delete("/topology/warehouses/sectors/{id}")]
    Task DeleteSector(long id);

    /// <summary>
    /// Here id is the parent sector's id, not a warehouse id; the result is read as a long.
    /// </summary>
    [Post("/topology/warehouses/sectors/{id}/places")]
    Task<long> CreatePlace([Body] PlaceDto placeDto, long id);

    [Post("/topology/sections")]
    Task<long> CreateSection([Body] SectionDto sectionDto);

    [Put("/topology/sections/{id}")]
    Task UpdateSection([Body] SectionDto sectionDto, long id);

    /// <summary>
    /// The filter has no attribute, but on this GET it is still sent as query parameters.
    /// </summary>
    [Get("/topology/sections")]
    Task<ListDto<SectionDto>> Sections(SectionFilterDto filter);

    [Post("/topology/sections/import-places")]
    Task ImportSectionPlaces([Body] List<ImportSectionPlacesDto> importSection);

    [Delete("/topology/sections/{id}")]
    Task DeleteSection(long id);
}
