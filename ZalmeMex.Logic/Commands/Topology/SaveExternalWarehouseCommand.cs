/*
 * Creates or renames an external warehouse directly through the unit of work's session, without a
 * repository. An Id of 0 means create, using the DTO's reference and name. Any other Id loads that
 * entity and copies only the name, so the reference stays as first saved.
 */
using NHibernate;
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    /// <summary>
    /// Request for the save. Its long answer is the saved entity's id on both the create and the
    /// update path.
    /// </summary>
    public class SaveExternalWarehouseCommand : UserRequest<long>
    {
        public long Id { get; set; }
        public ExternalWarehouseDto ExternalWarehouseDto { get; set; }

        public SaveExternalWarehouseCommand(long id, ExternalWarehouseDto externalWarehouseDto)
        {
            Id = id;
            ExternalWarehouseDto = externalWarehouseDto;
        }
    }

    public class SaveExternalWarehouseCommandHandler : IRequestHandler<SaveExternalWarehouseCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        public SaveExternalWarehouseCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<long> Handle(SaveExternalWarehouseCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                if (request.Id == 0)
                {
                    //create
                    var externalWarehouse = new ExternalWarehouse
                    {
                        Reference = request.ExternalWarehouseDto.Reference,
                        Name = request.ExternalWarehouseDto.Name                                           
                    };

                    await worker.Session.SaveAsync(externalWarehouse, cancellationToken);
                    worker.Complete();
                    // The id is read after SaveAsync, by which point the session has assigned the
                    // new entity's identifier.
                    return externalWarehouse.Id;
                }
                else
                {
                    var externalWarehouseToUpdate = await worker.Session.GetAsync<ExternalWarehouse>(request.Id, cancellationToken);
                    externalWarehouseToUpdate.Name = request.ExternalWarehouseDto.Name;                    
                    
                    await worker.Session.UpdateAsync(externalWarehouseToUpdate, cancellationToken);
                    worker.Complete();
                    // Returns the id of the updated entity, which equals request.Id.
                    return externalWarehouseToUpdate.Id;
                }
            }
        }
    }
}
