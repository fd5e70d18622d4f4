/*
 * Carries the input for saving a warehouse: an Id and a WarehouseDto, both set by the constructor
 * and publicly settable. As a UserRequest<long>, it is answered with a long.
 */
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SaveWarehouseCommand : UserRequest<long>
    {
        public long Id { get; set; }
        public WarehouseDto WarehouseDto { get; set; }        

        public SaveWarehouseCommand(long id, WarehouseDto warehouseDto)
        {
            Id = id;
            WarehouseDto = warehouseDto;
        }
    }
}
