/*
 * Defines a mediator request carrying a country id, and its handler, which loads that country and
 * deletes it inside one transactional unit of work. On success the handler returns Unit. Any
 * exception raised while loading or deleting is replaced by a single localized WmsException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Countries
{
    /// <summary>
    /// Deletes a country by id.
    /// </summary>
    public class DeleteCountryCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteCountryCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteCountryCommandHandler : IRequestHandler<DeleteCountryCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CountryRepository _countryRepository;

        public DeleteCountryCommandHandler(UnitOfWorkFactory factory, CountryRepository countryRepository)
        {
            _factory = factory;
            _countryRepository = countryRepository;
        }

        public async Task<Unit> Handle(DeleteCountryCommand request, CancellationToken cancellationToken)
        {
           

            // Every failure, a missing id included, is reported as the country still being linked
            // to other objects.
            try
            {
                // Loading and deleting share this unit of work, so both run in the same
                // transaction.
                using (var worker = _factory.Create(inTransaction: true))
                {
                    var model = await _countryRepository.GetAsync(request.Id, cancellationToken);


                    await _countryRepository.DeleteAsync(model, cancellationToken);

                    // Complete is reached only when the load and the delete did not throw.
                    // Otherwise the using block disposes the unit of work without completing it.
                    worker.Complete();
                    return Unit.Value;
                }
            }
            catch (Exception)
            {
                // The caught exception is not attached, so callers get only the localized message
                // and none of the underlying cause.
                throw new WmsException(ErrorMessages.YouCannotDeleteAnItemBecauseItConnectsToOtherObjects);
            }

        }
    }
}
