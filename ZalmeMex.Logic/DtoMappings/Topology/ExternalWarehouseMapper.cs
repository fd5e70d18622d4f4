/*
 * Copies a warehouse entity's Id, Name and Reference into a new transfer object; warehouse must be
 * non-null, since each property is read directly.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class ExternalWarehouseMapper
    {
        public static ExternalWarehouseDto MapToDto(this ExternalWarehouse warehouse)
        {
            return new ExternalWarehouseDto()
            {
                Id = warehouse.Id,
                Name = warehouse.Name,
                Reference = warehouse.Reference
            };
        }
    }
}
