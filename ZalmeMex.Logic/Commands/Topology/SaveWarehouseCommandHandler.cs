/*
 * Creates or updates a warehouse within one unit of work, depending on whether the request id is
 * zero. On create, a fresh address is always attached and saved, and the warehouse is linked to
 * the site returned by FindFirstWithAddressAsync and, optionally, to an external warehouse looked
 * up by id. On update, the stored warehouse is loaded, given an address if it has none, and only
 * its address, Removed, Name and external link are changed. Both paths complete the worker before
 * returning the warehouse id.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SaveWarehouseCommandHandler : IRequestHandler<SaveWarehouseCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AddressRepository _addressRepository;
        private readonly SiteRepository _siteRepository;
        private readonly WarehouseRepository _warehouseRepository;

        public SaveWarehouseCommandHandler(UnitOfWorkFactory factory, AddressRepository addressRepository,
            SiteRepository siteRepository, WarehouseRepository warehouseRepository)
        {
            _factory = factory;
            _addressRepository = addressRepository;
            _siteRepository = siteRepository;
            _warehouseRepository = warehouseRepository;
        }

        public async Task<long> Handle(SaveWarehouseCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                Warehouse warehouse;
                // Id 0 means a new warehouse. Any other id must match a stored warehouse, since
                // FirstAsync throws when no row matches.
                if (request.Id == 0)
                {
                    // The Address object exists before mapping, so every new warehouse gets an
                    // address row even when the DTO carries none.
                    warehouse = new Warehouse {Address = new Address()};
                    WarehouseMapper.MapToDomain(request.WarehouseDto, warehouse);
                    // A null DTO address leaves the new Address with its default values instead of
                    // skipping the address save.
                    switch (request.WarehouseDto.Address)
                    {
                        case null:
                            break;
                        default:
                            AddressMapper.MapToDomain(request.WarehouseDto.Address, warehouse.Address);
                            break;
                    }

                    // The address is saved before the warehouse that references it.
                    await _addressRepository.SaveAsync(warehouse.Address, cancellationToken);

                    // The site is not taken from the DTO. Every new warehouse is tied to whatever
                    // site this lookup returns.
                    warehouse.Site = await _siteRepository.FindFirstWithAddressAsync();
                    // Only the Id of the DTO's external warehouse is used: the entity is loaded
                    // from the session, and FirstAsync throws if that id does not exist.
                    if (request.WarehouseDto.ExternalWarehouse != null)
                        warehouse.ExternalWarehouse = await worker.Session.Query<ExternalWarehouse>()
                            .FirstAsync(x => x.Id == request.WarehouseDto.ExternalWarehouse.Id, cancellationToken);

                    await _warehouseRepository.SaveAsync(warehouse, cancellationToken);
                    worker.Complete();
                    return warehouse.Id;
                }
                else
                {
                    // As on create, a missing warehouse makes FirstAsync throw, and nothing is
                    // completed.
                    var warehouseToUpdate = await worker.Session.Query<Warehouse>()
                        .FirstAsync(x => x.Id == request.Id, cancellationToken);
                    // A stored warehouse without an address gets a new one here, so the DTO
                    // address has a target to map onto.
                    warehouseToUpdate.Address ??= new Address();
                    switch (request.WarehouseDto.Address)
                    {
                        case null:
                            break;
                        default:
                            AddressMapper.MapToDomain(request.WarehouseDto.Address, warehouseToUpdate.Address);
                            break;
                    }

                    // SaveOrUpdate covers both an address just created above and one already
                    // stored.
                    await _addressRepository.SaveOrUpdateAsync(warehouseToUpdate.Address, cancellationToken);
                    // WarehouseMapper is not used on this path. Only Removed, Name, the address
                    // and the external link are taken from the DTO.
                    warehouseToUpdate.Removed = request.WarehouseDto.Removed;
                    warehouseToUpdate.Name = request.WarehouseDto.Name;
                    warehouse = warehouseToUpdate;
                    // A null external warehouse in the DTO clears the link here, whereas on create
                    // it merely leaves the link unset.
                    warehouse.ExternalWarehouse = request.WarehouseDto.ExternalWarehouse != null
                        ? await worker.Session.Query<ExternalWarehouse>()
                            .FirstAsync(x => x.Id == request.WarehouseDto.ExternalWarehouse.Id, cancellationToken)
                        : null;

                    await _warehouseRepository.UpdateAsync(warehouseToUpdate, cancellationToken);
                    worker.Complete();
                    return warehouseToUpdate.Id;
                }
            }
        }
    }
}
