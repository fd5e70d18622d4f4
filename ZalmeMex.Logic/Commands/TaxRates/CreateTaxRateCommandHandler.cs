/*
 * Creates a tax rate inside one unit of work and returns its id. When the incoming rate is marked
 * default, the currently stored default is first demoted and written back, and then the new rate
 * is mapped from the DTO and saved. Both writes happen before the worker is completed, so they
 * share one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class CreateTaxRateCommandHandler : IRequestHandler<CreateTaxRateCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly TaxRateRepository _taxRateRepository;

        public CreateTaxRateCommandHandler(UnitOfWorkFactory factory, TaxRateRepository taxRateRepository)
        {
            _factory = factory;
            _taxRateRepository = taxRateRepository;
        }

        public async Task<long> Handle(CreateTaxRateCommand request, CancellationToken cancellationToken)
        {
            var model = new TaxRate();

            using (var worker = _factory.Create())
            {
                // The old default is demoted before the new rate is saved. Without this step, two
                // rates would carry IsDefault after the commit.
                if (request.TaxRateDto.IsDefault)
                {
                    var defaultTaxRate = await _taxRateRepository.FindDefaultAsync();
                    if (defaultTaxRate != null)
                    {
                        defaultTaxRate.IsDefault = false;
                        await _taxRateRepository.UpdateAsync(defaultTaxRate, cancellationToken);
                    }
                }

                TaxRateMapper.MapToDomain(request.TaxRateDto, model);

                // SaveOrUpdateAsync runs on a fresh entity, so it inserts. Complete is reached
                // only if every await above succeeded.
                await _taxRateRepository.SaveOrUpdateAsync(model, cancellationToken);
                worker.Complete();
            }

            // The id is read after the worker has been disposed.
            return model.Id;
        }
    }
}
