/*
 * Adds one user-entered position to an existing delivery document from a mobile request and
 * returns the new position's id. Within a single unit of work it loads the document, refuses
 * closed ones and resolves the material by reference. It then optionally creates a lot copied from
 * the document's production position. Last, it saves the position with price, tax rate and unit
 * taken from the material.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using System;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class MobileCreateDeliveryDocumentPositionHandler
        : MediatR.IRequestHandler<MobileCreateDeliveryDocumentPosition, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly LotRepository _lotRepository;

        public MobileCreateDeliveryDocumentPositionHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository, DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository
            , LotRepository lotRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _lotRepository = lotRepository;
        }


        public async Task<long> Handle(MobileCreateDeliveryDocumentPosition request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document is looked up by the request's DocumentId, and its status is checked
                // before anything is written, so a closed document leaves no lot or position
                // behind.
                var document = await _deliveryDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);

                if (document.DocumentStatus == DocumentStatus.Closed)
                {
                    throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
                }

                // The material is resolved by reference before any lot is saved, so a failure here
                // writes nothing.
                var material = await _materialRepository
                    .FindByReferenceOrFailAsync(request.MaterialReference, cancellationToken);

                // A lot is created only when the document's production position carries a lot. It
                // reuses that lot's number, takes the document's supplier and is stamped with the
                // current local time. Otherwise the position gets no lot.
                Lot lot = null;
                if (document.ProductionDocumentPosition?.Lot != null)
                {
                    lot = new Lot()
                    {
                        Time = DateTime.Now,
                        Number = document.ProductionDocumentPosition.Lot.Number,
                        Supplier = document.Supplier
                    };
                    // The lot is saved before the position that references it.
                    await _lotRepository.SaveAsync(lot, cancellationToken);
                }

                // Price, tax rate and measurement unit are copied from the material at creation
                // time. The origin is marked as user and the status as unhandled. A null
                // PlannedQuantity becomes 0 through GetValueOrDefault.
                var position = new DeliveryDocumentPosition()
                {
                    DeliveryDocument = document,
                    Material = material,
                    MeasurementUnit = material.MeasurementUnit,
                    Orgin = PositionOrigin.User,
                    PlannedQuantity = request.PlannedQuantity.GetValueOrDefault(),
                    NetUnitPrice = material.NetUnitPrice,
                    Status = DeliveryDocumentPositionStatus.Unhandled,
                    TaxRate = material.TaxRate,
                    UserComment = request.Comment,
                    Lot = lot
                };
                await _deliveryDocumentPositionRepository.SaveAsync(position, cancellationToken);
                // Complete is reached only after both saves succeed; an exception thrown earlier
                // leaves the using block without it.
                worker.Complete();

                // The id is read after the save and after the unit of work is completed.
                return position.Id;
            }
        }
    }
}
