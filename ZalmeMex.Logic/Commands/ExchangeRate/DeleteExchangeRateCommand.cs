/*
 * Deletes one stored exchange rate by its identifier as a user request. The handler opens a unit
 * of work, loads the rate through the repository, deletes it, marks the unit complete and returns
 * MediatR's empty Unit value. If loading or deleting throws, Complete is never reached.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.ExchangeRate
{
    public class DeleteExchangeRateCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteExchangeRateCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteExchangeRateCommandHandler : IRequestHandler<DeleteExchangeRateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExchangeRateRepository _exchangeRateRepository;

        public DeleteExchangeRateCommandHandler(UnitOfWorkFactory factory, ExchangeRateRepository exchangeRateRepository)
        {
            _factory = factory;
            _exchangeRateRepository = exchangeRateRepository;
        }

        public async Task<Unit> Handle(DeleteExchangeRateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // DeleteAsync takes the entity itself, so the rate is loaded by id first.
                var exchangeRate = await _exchangeRateRepository.GetAsync(request.Id, cancellationToken);
                await _exchangeRateRepository.DeleteAsync(exchangeRate, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
