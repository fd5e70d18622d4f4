/*
 * Removes a price group by flag: it loads the group by id, sets Removed and saves the change in a
 * unit of work. The row is kept, not deleted. Any exception raised along the way is replaced by a
 * single WmsException whose message says the item is linked to other objects.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.PriceGroups
{
  public class DeletePriceGroupCommand : UserRequest<Unit>
  {
    public long Id { get; set; }

    public DeletePriceGroupCommand(long id)
    {
      Id = id;
    }
  }

  public class DeletePriceGroupCommandHandler : IRequestHandler<DeletePriceGroupCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PriceGroupRepository _priceGroupRepository;

    public DeletePriceGroupCommandHandler(UnitOfWorkFactory factory, PriceGroupRepository priceGroupRepository)
    {
      _factory = factory;
      _priceGroupRepository = priceGroupRepository;
    }

    public async Task<Unit> Handle(DeletePriceGroupCommand request, CancellationToken cancellationToken)
    {
      try
      {
        using (var worker = _factory.Create(false))
        {
          var priceGroup = await _priceGroupRepository.GetAsync(request.Id, cancellationToken);
          // The group is flagged, not deleted, so rows that refer to it keep a valid target.
          priceGroup.Removed = true;
          await _priceGroupRepository.UpdateAsync(priceGroup, cancellationToken);
          worker.Complete();
          return Unit.Value;
        }
      }
      catch (Exception)
      {
        // The caught exception is discarded. Every failure, including one unrelated to links,
        // reaches the caller with this same message.
        throw new WmsException(ErrorMessages.YouCannotDeleteAnItemBecauseItConnectsToOtherObjects);
      }
    }
  }
}
