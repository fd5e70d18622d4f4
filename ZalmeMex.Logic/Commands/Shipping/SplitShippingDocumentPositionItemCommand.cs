/*
 * Splits a shipping position item into two by moving a requested quantity into a new item. The new
 * item copies the original's lot, place, measurement, package, weight, size, owner and price data,
 * and records the requesting user as its creator; the original keeps the rest. The save of the new
 * item and the update of the original happen in one unit of work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class SplitShippingDocumentPositionItemCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public decimal Quantity { get; }

        public SplitShippingDocumentPositionItemCommand(long id, decimal quantity)
        {
            Id = id;
            Quantity = quantity;
        }
    }

    internal class
        SplitShippingDocumentPositionItemCommandHandler : IRequestHandler<SplitShippingDocumentPositionItemCommand,
            Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public SplitShippingDocumentPositionItemCommandHandler(UnitOfWorkFactory factory,
            UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(SplitShippingDocumentPositionItemCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {
                var item = worker.Session.Get<ShippingPositionItem>(request.Id);
                // The split quantity must stay below the item's quantity so the original keeps
                // something; for example, from 10, splitting off 10 is rejected while 4 is
                // allowed.
                if (request.Quantity >= item.Quantity)
                    throw new WmsException(ErrorMessages.TooMuch);

                // The new item shares the original's ShippingDocumentPosition and ShippingPackage,
                // so both halves stay on the same position and in the same package, and it never
                // takes the main-item flag.
                var newItem = new ShippingPositionItem
                {
                    Quantity = request.Quantity,
                    LogisticUnitReference = item.LogisticUnitReference,
                    FeatureReference = item.FeatureReference,
                    IsMain = false,
                    LotDescription = item.LotDescription,
                    LotExpirationTime = item.LotExpirationTime,
                    LotNumber = item.LotNumber,
                    LotProductionTime = item.LotProductionTime,
                    LotTime = item.LotTime,
                    MeasurementUnit = item.MeasurementUnit,
                    MixUnitReference = item.MixUnitReference,
                    PlaceReference = item.PlaceReference,
                    ShippingDocumentPosition = item.ShippingDocumentPosition,
                    ShippingPackage = item.ShippingPackage,
                    UserComment = item.UserComment,
                    Volume = item.Volume,
                    WeightNet = item.WeightNet,
                    WeightTara = item.WeightTara,
                    Creator = await _userHelper.GetUserAsync(request.User.Id),
                    LotSupplier = item.LotSupplier,
                    Owner = item.Owner,
                    NetUnitPrice = item.NetUnitPrice,
                    Length = item.Length,
                    Width = item.Width,
                    Height = item.Height
                };

                await worker.Session.SaveAsync(newItem, cancellationToken);
                // Example: an item of 10 split by 4 leaves this item at 6 beside a new item of 4,
                // so the position's total stays 10.
                item.Quantity -= request.Quantity;
                await worker.Session.UpdateAsync(item, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
