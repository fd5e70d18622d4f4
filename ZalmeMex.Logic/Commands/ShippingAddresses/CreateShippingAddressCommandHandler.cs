/*
 * Creates a shipping address from a DTO and returns its new identifier. The DTO fields are mapped
 * onto a new ShippingAddress, and the region and country are resolved from their ids. When no
 * country object is given but a country name is, the country is looked up by exact name on the
 * session. The address is then saved and the worker completed.
 */
using System;
using System.Linq;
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
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the creation of <see cref="ShippingAddress"/>.
    /// </summary>
    internal class CreateShippingAddressCommandHandler : IRequestHandler<CreateShippingAddressCommand, long>
    {
        /// <summary>
        /// These dependencies are shared by every Handle call, and each call opens its own worker.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="CreateShippingAddressCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">
        /// An instance of the <see cref="UnitOfWorkFactory"/> class.
        /// </param>
        /// <param name="regionRepository">An instance of the .<see cref="RegionRepository"/> class.</param>
        /// <param name="countryRepository">An instance of the .<see cref="CountryRepository"/> class.</param>
        public CreateShippingAddressCommandHandler(UnitOfWorkFactory factory, RegionRepository regionRepository, CountryRepository countryRepository)
        {
            _factory = factory;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
        }

        /// <inheritdoc />
        public async Task<long> Handle(CreateShippingAddressCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The address starts empty, and every field comes from the mapper and the lookups
                // below.
                var modelAddress = new ShippingAddress();
                ShippingAddressMapper.MapToDomain(request.ShippingAddressDto, modelAddress);
                // Region and country are resolved by id through LoadAsync. A null object in the
                // DTO leaves the reference null.
                modelAddress.Region = request.ShippingAddressDto.Region != null
                    ? await _regionRepository.LoadAsync(request.ShippingAddressDto.Region.Id, cancellationToken)
                    : null;
                modelAddress.Country = request.ShippingAddressDto.Country != null
                    ? await _countryRepository.LoadAsync(request.ShippingAddressDto.Country.Id, cancellationToken)
                    : null;
                // This fallback runs only when the DTO has no country object and the country name
                // is not empty. For example, with Country null and CountryName "Spain", the first
                // Country whose Name equals "Spain" is used; with no match, Country stays null.
                if (modelAddress.Country == null && !string.IsNullOrEmpty(request.ShippingAddressDto.CountryName))
                {
                    modelAddress.Country = worker.Session.Query<Country>().FirstOrDefault(x => x.Name == request.ShippingAddressDto.CountryName);
                }
                // The address is saved only after all its references are set, so the saved row
                // includes them.
                await worker.Session.SaveAsync(modelAddress, cancellationToken);
                worker.Complete();
                // The Id is read after SaveAsync and Complete have run.
                return modelAddress.Id;
            }
        }
    }
}
