/*
 * Maps warehouses to DTOs with an optional external warehouse and address, and writes the editable
 * fields back onto an existing entity.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Logic.DtoMappings.Common;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class WarehouseMapper
    {
        /// <summary>
        /// Each optional part is null either when its filter flag is off or when the entity has
        /// none; Length, Breadth and Removed are always copied.
        /// </summary>
        public static WarehouseDto MapToDto(this Warehouse warehouse, WarehouseFilterDto filter)
        {
            return new WarehouseDto
            {
                Id = warehouse.Id,
                Name = warehouse.Name,
                Reference = warehouse.Reference,
                ExternalWarehouse = filter.FetchExternalWarehouse ? warehouse.ExternalWarehouse?.MapToDto() : null,
                Address = filter.FetchAddress ? warehouse.Address?.MapToDto() : null,
                Length = warehouse.Length,
                Breadth = warehouse.Breadth,
                Removed = warehouse.Removed,
            };
        }

        /// <summary>
        /// Copies Id as well, but never Removed, ExternalWarehouse or Address, so those keep the
        /// entity's values.
        /// </summary>
        public static void MapToDomain(this WarehouseDto dto, Warehouse warehouse)
        {
            warehouse.Reference = dto.Reference;
            warehouse.Name = dto.Name;
            warehouse.Length = dto.Length;
            warehouse.Breadth = dto.Breadth;
            warehouse.Id = dto.Id;
        }
    }
}
