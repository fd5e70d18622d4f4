/*
 * Updates an existing service item, looked up by id, from a validated DTO. The handler loads the
 * item and copies the DTO fields onto it. If the item has no MaterialTradeInfo, one is created and
 * saved first, and then the DTO's trade info is copied into it. Tax rate, measurement unit and
 * optional region are then resolved again from their ids. Finally the item is updated and the
 * worker completed, all inside one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Validators.ServiceItems;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the update of <see cref="ServiceItem"/>.
    /// </summary>
    public class UpdateServiceItemCommandHandler : IRequestHandler<UpdateServiceItemCommand, Unit>
    {
        /// <summary>
        /// These dependencies are shared by every Handle call, and each call opens its own worker
        /// from the factory.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly RegionRepository _regionRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="UpdateServiceItemCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">Instance of <see cref="UnitOfWorkFactory"/>.</param>
        /// <param name="serviceItemRepository">Instance of <see cref="ServiceItemRepository"/>.</param>
        /// <param name="taxRateRepository">Instance of <see cref="TaxRateRepository"/>.</param>
        /// <param name="measurementUnitRepository">Instance of <see cref="MeasurementUnitRepository"/>.</param>
        /// <param name="regionRepository">Instance of <see cref="RegionRepository"/>.</param>
        public UpdateServiceItemCommandHandler(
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
        public async Task<Unit> Handle(UpdateServiceItemCommand request, CancellationToken cancellationToken)
        {
            // The DTO is validated before the worker opens, so invalid input never reaches the
            // session.
            ServiceItemDtoValidator.Validate(request.ServiceItemDto);

            using (var worker = _factory.Create())
            {
                // The loaded entity is used directly by the mapper, so the id must refer to an
                // existing item.
                var serviceItem = await _serviceItemRepository.GetAsync(request.Id, cancellationToken);
                ServiceItemMapper.MapToDomain(request.ServiceItemDto, serviceItem);
                // An item may have no trade info. In that case a new one is created and saved
                // first, so the mapper below always has a target and the Update call that follows
                // works on an object the session already holds.
                if (serviceItem.MaterialTradeInfo == null)
                {
                    serviceItem.MaterialTradeInfo = new MaterialTradeInfo();
                    worker.Session.Save(serviceItem.MaterialTradeInfo);
                }
                // The trade info is mapped and updated on every call, whether it was created just
                // above or already existed.
                MaterialTradeInfoMapper.MapToDomain(request.ServiceItemDto.MaterialTradeInfo, serviceItem.MaterialTradeInfo);
                worker.Session.Update(serviceItem.MaterialTradeInfo);
                // TaxRate and MeasurementUnit ids are read without null checks, so both must be
                // present in the DTO. A null Region clears the item's region.
                serviceItem.TaxRate = _taxRateRepository.Get(request.ServiceItemDto.TaxRate.Id);
                serviceItem.MeasurementUnit = _measurementUnitRepository.Get(request.ServiceItemDto.MeasurementUnit.Id);
                serviceItem.Region = request.ServiceItemDto.Region != null
                    ? _regionRepository.Get(request.ServiceItemDto.Region.Id)
                    : null;
                // The service item is updated after its trade info and references are set, so the
                // update carries the final state.
                await _serviceItemRepository.UpdateAsync(serviceItem, cancellationToken);
                // Complete is reached only when every step above has succeeded.
                worker.Complete();
            }
            return Unit.Value;
        }
    }

}
