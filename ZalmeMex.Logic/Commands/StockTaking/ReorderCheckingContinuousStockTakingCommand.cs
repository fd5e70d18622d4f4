using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    /// <summary>
    /// The command carries only the Id of the item to recheck.
    /// </summary>
    public class ReorderCheckingContinuousStockTakingCommand : UserRequest<Unit>
    {
        public ReorderCheckingContinuousStockTakingCommand(long id)
        {
            Id = id;
        }

        public long Id { get; }
    }

    internal class ReorderCheckingContinuousStockTakingCommandHandler :
        IRequestHandler<ReorderCheckingContinuousStockTakingCommand, Unit>
    {
        private readonly Repositories.StockTaking.ContinuousStockTakingRepository _continuousStockTakingRepository;
        private readonly UnitOfWorkFactory _factory;

        public ReorderCheckingContinuousStockTakingCommandHandler(UnitOfWorkFactory factory,
            Repositories.StockTaking.ContinuousStockTakingRepository continuousStockTakingRepository)
        {
            _factory = factory;
            _continuousStockTakingRepository = continuousStockTakingRepository;
        }

        public async Task<Unit> Handle(ReorderCheckingContinuousStockTakingCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(false, true);
            var item = _continuousStockTakingRepository.Get(request.Id);
            // Only counted (Checked) items can be rechecked; an item still to do is not counted
            // yet.
            if (item.Status != StockTakingElementStatus.Checked)
            {
                throw new Common.Exceptions.WmsException(
                    string.Format(
                        ZalmeMex.Resources.ErrorMessages.OperationIsPossibleOnlyForTheItemWithStatus0,
                        StockTakingElementStatus.Checked.ToDescription()));
            }

            // The Rechecked flag allows at most one follow-up item per counted item; a second
            // request is rejected.
            if (item.Rechecked)
            {
                throw new Common.Exceptions.WmsException(ZalmeMex.Resources.ErrorMessages.ARe_checkHasAlreadyBeenRequestedForTheSelectedItem);
            }

            // The flag is updated before the new item is created, so the sums below leave this
            // item out.
            item.Rechecked = true;
            await _continuousStockTakingRepository.UpdateAsync(item);
            // The new item copies the references and names of the old one and clears the date,
            // user and shipping number. Its QuantityBefore is the old QuantityAfter. For example,
            // an item counted 10 before and 8 after yields a new item with 8 before and 8 after.
            var newCst = new DataModel.StockTaking.ContinuousStockTaking
            {
                Id = 0,
                Status = StockTakingElementStatus.ToDo,
                OperationDate = null,
                ContinuousStockTakingPosition = item.ContinuousStockTakingPosition,
                QuantityAfter = item.QuantityAfter,
                QuantityBefore = item.QuantityAfter,
                MaterialReference = item.MaterialReference,
                PlaceReference = item.PlaceReference,
                LogisticUnitReference = item.LogisticUnitReference,
                ShippingDocumentNumber = null,
                UserLogin = null,
                MaterialExternalReference = item.MaterialExternalReference,
                MaterialName = item.MaterialName
            };

            await _continuousStockTakingRepository.SaveAsync(newCst);
            // Flushing writes the Rechecked update and the new item before FindByPosition runs, so
            // its result can include both.
            worker.Session.Flush();
            var allCsts =
                _continuousStockTakingRepository.FindByPosition(item.ContinuousStockTakingPosition);
            // TotalItems grows by one for the added item. The sums count only non-rechecked items.
            // For example, with A (10 before, 8 after) now rechecked, the new B (8, 8) and another
            // item C (5, 5), both totals become 8 + 5 = 13.
            item.ContinuousStockTakingPosition.TotalItems++;
            item.ContinuousStockTakingPosition.QuantityBefore =
                allCsts.Where(x => x.Rechecked == false).Sum(x => x.QuantityBefore);
            item.ContinuousStockTakingPosition.QuantityAfter =
                allCsts.Where(x => x.Rechecked == false).Sum(x => x.QuantityAfter);
            // The position is updated explicitly before the unit of work is completed.
            worker.Session.Update(item.ContinuousStockTakingPosition);
            worker.Complete();
            return Unit.Value;
        }
    }
}
