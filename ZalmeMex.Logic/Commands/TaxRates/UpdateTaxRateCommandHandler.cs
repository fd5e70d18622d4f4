/*
 * Updates a stored tax rate within one unit of work. When the DTO is marked default, the current
 * default is demoted first, unless it is the record being edited. Then the stored rate is loaded,
 * overwritten from the DTO and saved, all before the worker is completed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class UpdateTaxRateCommandHandler : IRequestHandler<UpdateTaxRateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly  TaxRateRepository _taxRateRepository;

        public UpdateTaxRateCommandHandler(UnitOfWorkFactory factory, TaxRateRepository taxRateRepository)
        {
            _factory = factory;
            _taxRateRepository = taxRateRepository;
        }

        public async Task<Unit> Handle(UpdateTaxRateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // If the DTO clears IsDefault, no other rate is promoted. An update can therefore
                // leave no default rate at all.
                if (request.TaxRateDto.IsDefault)
                {
                    var defaultTaxRate = await _taxRateRepository.FindDefaultAsync();
                    // Excluding the edited record keeps it from being written with IsDefault false
                    // just before the mapping sets the flag again.
                    if (defaultTaxRate != null &&
                        defaultTaxRate.Id != request.Id)
                    {
                        defaultTaxRate.IsDefault = false;
                        await _taxRateRepository.UpdateAsync(defaultTaxRate, cancellationToken);
                    }
                }

                // The rate is loaded after the demotion step, so the mapping below is applied last
                // and decides the final IsDefault value.
                var model = await _taxRateRepository.GetAsync(request.Id, cancellationToken);

                TaxRateMapper.MapToDomain(request.TaxRateDto, model);

                await _taxRateRepository.SaveOrUpdateAsync(model, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
