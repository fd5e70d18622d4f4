/*
 * Deletes one tax rate by id inside a unit of work and answers with Unit once the worker has been
 * completed and disposed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class DeleteTaxRateCommandHandler : IRequestHandler<DeleteTaxRateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly TaxRateRepository _taxRateRepository;

        public DeleteTaxRateCommandHandler(UnitOfWorkFactory factory, TaxRateRepository taxRateRepository)
        {
            _factory = factory;
            _taxRateRepository = taxRateRepository;
        }

        public async Task<Unit> Handle(DeleteTaxRateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Get is synchronous, unlike the other repository calls. Whatever it returns for
                // an unknown id is passed straight to DeleteAsync without a check.
                var taxRate = _taxRateRepository.Get(request.Id);

                await _taxRateRepository.DeleteAsync(taxRate, cancellationToken);
                // Complete follows the delete, so the delete is part of the completed work.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
