/*
 * Creates a service item from a validated DTO and returns its identifier. If an item with the same
 * reference was removed earlier, that item is brought back instead of adding a new one. Validation
 * runs before a unit of work is opened. Inside the worker, a lookup by reference decides between
 * reviving a removed item and building a new ServiceItem with its own MaterialTradeInfo. Both
 * paths copy the DTO fields through ServiceItemMapper and resolve the tax rate, measurement unit
 * and optional region by id through the injected repositories. The worker is completed only after
 * the save or update has returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Validators.ServiceItems;
using Resources = ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the creation of <see cref="ServiceItem"/>.
    /// </summary>
    public class CreateServiceItemCommandHandler : IRequestHandler<CreateServiceItemCommand, long>
    {
        /// <summary>
        /// The factory and repositories are injected once and shared by every Handle call, while
        /// each call opens its own worker from the factory.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly RegionRepository _regionRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="CreateServiceItemCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">Instance of <see cref="UnitOfWorkFactory"/>.</param>
        /// <param name="serviceItemRepository">Instance of <see cref="ServiceItemRepository"/>.</param>
        /// <param name="taxRateRepository">Instance of <see cref="TaxRateRepository"/>.</param>
        /// <param name="measurementUnitRepository">Instance of <see cref="MeasurementUnitRepository"/>.</param>
        /// <param name="regionRepository">Instance of <see cref="RegionRepository"/>.</param>
        public CreateServiceItemCommandHandler(
            UnitOfWorkFactory factory, 
            ServiceItemRepository serviceItemRepository, 
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository, 
            RegionRepository regionRepository)
        {
            _factory = factory;
            _serviceItemRepository = serviceItemRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _regionRepository = regionRepository;
        }


        /// <inheritdoc />
        public async Task<long> Handle(CreateServiceItemCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any worker is opened, so an invalid DTO fails without
            // touching the session.
            ServiceItemDtoValidator.Validate(request.ServiceItemDto);

            using (var worker = _factory.Create())
            {
                // The lookup can return an item that is flagged Removed, and the branch below
                // treats such an item differently from an active one.
                var serviceItem = _serviceItemRepository.FindByReference(request.ServiceItemDto.Reference);
                if (serviceItem != null)
                {
                    // An active item with the same reference is a conflict, so this handler never
                    // creates a second active item with a reference already in use.
                    if (!serviceItem.Removed)
                    {
                        // The message is formatted with the requested reference as its only
                        // argument.
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.AServiceWithTheGivenReference0Exists, request.ServiceItemDto.Reference));
                    }

                    // Reviving keeps the existing row and its Id, overwrites its fields from the
                    // DTO and clears Removed. For example, a removed item with Id 7 and reference
                    // "S1" is returned as 7 when "S1" is created again.
                    ServiceItemMapper.MapToDomain(request.ServiceItemDto, serviceItem);
                    serviceItem.Removed = false;
                    // TaxRate and MeasurementUnit are read from the DTO without null checks, so
                    // the DTO must carry both. Region is optional, and a null region clears it.
                    serviceItem.TaxRate = _taxRateRepository.Get(request.ServiceItemDto.TaxRate.Id);
                    serviceItem.MeasurementUnit = _measurementUnitRepository.Get(request.ServiceItemDto.MeasurementUnit.Id);
                    serviceItem.Region = request.ServiceItemDto.Region != null
                        ? _regionRepository.Get(request.ServiceItemDto.Region.Id)
                        : null;
                    // Update is used rather than save because the revived entity already has an
                    // identity.
                    await _serviceItemRepository.UpdateAsync(serviceItem, cancellationToken);
                }
                else
                {
                    // A fresh MaterialTradeInfo is attached here so the trade-info mapper below
                    // has an object to write into.
                    serviceItem = new ServiceItem
                    {
                    MaterialTradeInfo = new MaterialTradeInfo()
                    };
                    ServiceItemMapper.MapToDomain(request.ServiceItemDto, serviceItem);
                    MaterialTradeInfoMapper.MapToDomain(request.ServiceItemDto.MaterialTradeInfo, serviceItem.MaterialTradeInfo);
                    // The trade info is saved on the session before the service item that
                    // references it is saved.
                    worker.Session.Save(serviceItem.MaterialTradeInfo);
                    serviceItem.TaxRate = _taxRateRepository.Get(request.ServiceItemDto.TaxRate.Id);
                    serviceItem.MeasurementUnit = _measurementUnitRepository.Get(request.ServiceItemDto.MeasurementUnit.Id);
                    serviceItem.Region = request.ServiceItemDto.Region != null
                        ? _regionRepository.Get(request.ServiceItemDto.Region.Id)
                        : null;
                    await _serviceItemRepository.SaveAsync(serviceItem, cancellationToken);
                }
                // Complete is reached only when every step above has succeeded; an exception
                // leaves the using block without calling it.
                worker.Complete();
                // For a new item the Id is read after SaveAsync has run, and for a revived item it
                // is the existing Id.
                return serviceItem.Id;
            }
        }
    }

}
