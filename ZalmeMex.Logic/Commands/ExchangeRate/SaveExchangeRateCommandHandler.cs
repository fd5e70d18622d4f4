/*
 * Handles SaveExchangeRateCommand as an insert-or-update of an exchange rate. An Id of 0 selects
 * insert: a new entity is filled from the DTO, given the currency found by the DTO's currency id,
 * saved, and its new id returned. Any other Id loads that rate, overwrites it from the DTO,
 * applies the same currency lookup, updates it and returns 0.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.ExchangeRate
{
    public class SaveExchangeRateCommandHandler : IRequestHandler<SaveExchangeRateCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExchangeRateRepository _exchangeRateRepository;
        private readonly CurrencyRepository _currencyRepository;

        public SaveExchangeRateCommandHandler(
            UnitOfWorkFactory factory,
            ExchangeRateRepository exchangeRateRepository,
            CurrencyRepository currencyRepository)
        {
            _factory = factory;
            _exchangeRateRepository = exchangeRateRepository;
            _currencyRepository = currencyRepository;
        }

        public async Task<long> Handle(
            SaveExchangeRateCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Zero means there is no record yet. Any other value is taken as the identifier of
                // an existing rate.
                if (request.Id == 0)
                {
                    // The type is fully qualified because, inside the namespace
                    // ZalmeMex.Logic.Commands.ExchangeRate, the simple name ExchangeRate resolves
                    // to that namespace.
                    var model = new DataModel.Invoices.ExchangeRate();
                    ExchangeRateMapper.MapToDomain(request.ExchangeRateDto, model);
                    // The currency is assigned after mapping, so the entity found by the DTO's
                    // currency id replaces anything the mapper set. The DTO must carry a Currency.
                    model.Currency = await _currencyRepository.GetAsync(
                        request.ExchangeRateDto.Currency.Id,
                        cancellationToken);
                    await _exchangeRateRepository.SaveAsync(
                        model,
                        cancellationToken);
                    worker.Complete();
                    return model.Id;
                }

                var modelToUpdate = await _exchangeRateRepository.GetAsync(
                    request.Id,
                    cancellationToken);
                ExchangeRateMapper.MapToDomain(request.ExchangeRateDto, modelToUpdate);
                modelToUpdate.Currency = await _currencyRepository.GetAsync(
                    request.ExchangeRateDto.Currency.Id,
                    cancellationToken);
                await _exchangeRateRepository.UpdateAsync(
                    modelToUpdate,
                    cancellationToken);
                worker.Complete();
                // After an update the result is 0 rather than the record's id. That id is already
                // known to the caller as request.Id.
                return 0;
            }
        }
    }
}
