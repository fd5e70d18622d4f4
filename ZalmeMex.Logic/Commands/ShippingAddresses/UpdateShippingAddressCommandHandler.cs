using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.ShippingAddresses
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for an update of <see cref="ShippingAddress"/>.
    /// </summary>
    internal class UpdateShippingAddressCommandHandler : IRequestHandler<UpdateShippingAddressCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="UpdateShippingAddressCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">
        /// An instance of the <see cref="UnitOfWorkFactory"/> class.
        /// </param>
        /// <param name="regionRepository">An instance of the .<see cref="RegionRepository"/> class.</param>
        /// <param name="countryRepository">An instance of the .<see cref="CountryRepository"/> class.</param>
        public UpdateShippingAddressCommandHandler(UnitOfWorkFactory factory, RegionRepository regionRepository, CountryRepository countryRepository)
        {
            _factory = factory;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
        }

        /// <inheritdoc />
        public async Task<Unit> Handle(UpdateShippingAddressCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var modelAddress = worker.Session.Get<ShippingAddress>(request.Id);
                // The address is overwritten in full, not merged. A null region or country in the
                // DTO clears the stored one.
                ShippingAddressMapper.MapToDomain(request.ShippingAddressDto, modelAddress);
                modelAddress.Region = request.ShippingAddressDto.Region != null
                    ? await _regionRepository.LoadAsync(request.ShippingAddressDto.Region.Id, cancellationToken)
                    : null;
                // This handler never uses the country-name fallback that creation has, so the
                // address is left without a country when no country object is sent.
                modelAddress.Country = request.ShippingAddressDto.Country != null
                    ? await _countryRepository.LoadAsync(request.ShippingAddressDto.Country.Id, cancellationToken)
                    : null;
                await worker.Session.UpdateAsync(modelAddress, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }

}
