/*
 * Creates or updates a country inside one transactional unit of work and returns its identifier.
 * When the incoming country is flagged as default, the current default country, if it is a
 * different one, has its flag cleared first, so the flag moves to this one. New countries (DTO Id
 * of 0) are rejected when another country already has the same name or ISO alpha reference. Both
 * paths build a fresh Country carrying request.Id, fill it from the DTO and save or update it.
 */
using System.Linq;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Countries
{
    public class SaveCountryCommand: UserRequest<long>
    {
        public long Id { get; set; }
        public CountryDto CountryDto { get; set; }

        public SaveCountryCommand(long id, CountryDto countryDto)
        {
            Id = id;
            CountryDto = countryDto;
        }
    }

    public class SaveCountryCommandHandler : IRequestHandler<SaveCountryCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CountryRepository _countryRepository;

        public SaveCountryCommandHandler(UnitOfWorkFactory factory, CountryRepository countryRepository)
        {
            _factory = factory;
            _countryRepository = countryRepository;
        }
        public async Task<long> Handle(SaveCountryCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                
                if (request.CountryDto.IsDefault)
                {
                    var defaultCountry = await _countryRepository.FindDefaultAsync();

                    // If the current default is the country being saved, it is evicted so the
                    // session does not hold a second instance with the same identifier when the
                    // freshly built model is saved below.
                    if (defaultCountry != null && defaultCountry.Id == request.Id)
                    {
                        worker.Session.Evict(defaultCountry);
                    }
                    else if (defaultCountry != null)
                    {
                        // Clearing the old default leaves a single default country; for example,
                        // saving B as default while A is default turns A's flag off.
                        defaultCountry.IsDefault = false;
                        await _countryRepository.UpdateAsync(defaultCountry, cancellationToken);
                    }
                }

                if (request.CountryDto.Id == 0)
                {
                    // The duplicate check runs only for new countries, so an update may reuse a
                    // name or code held by another row.
                    var countryExist = worker.Session.Query<Country>()
                        .FirstOrDefault(s => s.Name == request.CountryDto.Name || s.IsoAlfaReference == request.CountryDto.IsoAlfaReference );

                    if (countryExist != null)
                        throw new WmsException(ErrorMessages.CountryWithThisNameOrCodeAllreadyExist);

                    var model = new Country { Id = request.Id };

                    CountryMapper.MapToDomain(request.CountryDto, model);


                    await _countryRepository.SaveOrUpdateAsync(model, cancellationToken);

                    worker.Complete();

                    return model.Id;
                }
                else
                {
                    var model = new Country { Id = request.Id };

                    CountryMapper.MapToDomain(request.CountryDto, model);


                    await _countryRepository.SaveOrUpdateAsync(model, cancellationToken);

                    worker.Complete();

                    return model.Id;
                }

            }
        }
    }
}
