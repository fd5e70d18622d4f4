/*
 * Carries the request to store a user's warehouse list for automatic shipping, holding the target
 * id and the warehouses to save.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Users.Settings
{
    public class SaveAutoShippingWarehousesCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public ICollection<WarehouseDto> WarehousesDto { get; set; }


        public SaveAutoShippingWarehousesCommand(long id, ICollection<WarehouseDto> warehousesDto)
        {
            Id = id;
            WarehousesDto = warehousesDto;
        }
    }
}
