/*
 * Deletes a production document with its positions, after first detaching other records from those
 * positions. Handle loads the document by the request Id and refuses when other production
 * documents name it as their Order. It then walks each position: delivery, shipping and movement
 * documents that point at the position have that link set to null and are updated, and the
 * position's machines are deleted together with their items. The position itself is deleted next,
 * then the document, and finally the unit of work is completed. Unlike
 * DeleteProductionDocumentCommandHandler, no document status is checked before deletion.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ProductionDocument = ZalmeMex.DataModel.Production.ProductionDocument;

namespace ZalmeMex.Logic.Commands.Productions;

/// <summary>
/// Handles ConfirmedDeleteProductionDocumentCommand, whose Id names the production document to
/// delete; it returns MediatR's Unit.
/// </summary>
internal class ConfirmedDeleteProductionDocumentCommandHandler :
IRequestHandler<ConfirmedDeleteProductionDocumentCommand, Unit>
{
    /// <summary>
    /// Each call creates one unit of work from this factory, and the session queries, deletes and
    /// final Complete in Handle all go through it.
    /// </summary>
    private readonly UnitOfWorkFactory _factory;
    private readonly ProductionDocumentRepository _productionDocumentRepository;
    private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
    private readonly ShippingDocumentRepository _shippingDocumentRepository;
    private readonly MovementDocumentRepository _movementDocumentRepository;
    private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

    public ConfirmedDeleteProductionDocumentCommandHandler(
        UnitOfWorkFactory factory,
        ProductionDocumentRepository productionDocumentRepository,
        DeliveryDocumentRepository deliveryDocumentRepository,
        ShippingDocumentRepository shippingDocumentRepository,
        MovementDocumentRepository movementDocumentRepository,
        ProductionDocumentPositionRepository productionDocumentPositionRepository)
    {
        _factory = factory;
        _productionDocumentRepository = productionDocumentRepository;
        _deliveryDocumentRepository = deliveryDocumentRepository;
        _shippingDocumentRepository = shippingDocumentRepository;
        _movementDocumentRepository = movementDocumentRepository;
        _productionDocumentPositionRepository = productionDocumentPositionRepository;
    }


    public async Task<Unit> Handle(ConfirmedDeleteProductionDocumentCommand request, CancellationToken cancellationToken)
    {
        using (var worker = _factory.Create())
        {
            var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

            // Production documents whose Order is this document block the deletion; ToList runs
            // the query once, so the count and the listed numbers come from the same result.
            var childs = worker.Session.Query<ProductionDocument>()
                                      .Where(x => x.Order == document)
                                      .ToList();
            if (childs.Count > 0)
            {
                // Example: children numbered P-10 and P-11 fill the placeholder with "P-10, P-11".
                // Nothing has been changed yet when this is thrown, and Complete is not reached.
                throw new WmsException(ErrorMessages.There_are_connected_items_0_Cannot_perform_operation, String.Join(", ", childs.Select(x => x.Number)));
            }

            foreach( ProductionDocumentPosition position in document.Positions )
            {

                //vytvorim osirele zaznamy predchazejici vyraby jelikoz na konci odstranuji pozice dokumentu

                foreach (DataModel.Deliveries.DeliveryDocument childPosition in worker.Session.Query<DataModel.Deliveries.DeliveryDocument>()
                                            .Where(x => x.ProductionDocumentPosition == position))
                {
                    // The link must be null before the position is deleted at the end of this
                    // loop, or the delivery document would still point at a removed position; the
                    // delivery document itself is kept.
                    childPosition.ProductionDocumentPosition = null;
                    await _deliveryDocumentRepository.UpdateAsync(childPosition, cancellationToken);
                }
                foreach (ShippingDocument childPosition in worker.Session.Query<ShippingDocument>()
                                            .Where(x => x.ProductionDocumentPosition == position))
                {
                    // Shipping documents are detached the same way as delivery documents.
                    childPosition.ProductionDocumentPosition = null;
                    await _shippingDocumentRepository.UpdateAsync(childPosition, cancellationToken);
                }
                foreach (DataModel.Movement.MovementDocument childPosition in worker.Session.Query<DataModel.Movement.MovementDocument>()
                                            .Where(x => x.ProductionDocumentPosition == position))
                {
                    // Movement documents are detached last. All three kinds are saved through
                    // their own repositories rather than directly through the session.
                    childPosition.ProductionDocumentPosition = null;
                    await _movementDocumentRepository.UpdateAsync(childPosition, cancellationToken);
                }

                //potomek stroje

                foreach (ProductionPositionMachine productionPositionMachine in worker.Session.Query<ProductionPositionMachine>().Where(x => x.ProductionDocumentPosition == position))
                {
                    // Items reference their machine, so each machine's items are deleted before
                    // the machine itself.
                    foreach (ProductionPositionMachineItem productionPositionMachineItem in worker.Session.Query<ProductionPositionMachineItem>().Where(x => x.ProductionPositionMachine == productionPositionMachine))
                    {
                        await worker.Session.DeleteAsync(productionPositionMachineItem, cancellationToken);
                    }

                    await worker.Session.DeleteAsync(productionPositionMachine, cancellationToken);

                }

                // The position is removed only after its machines are gone and every delivery,
                // shipping and movement link to it has been cleared.
                await _productionDocumentPositionRepository.DeleteAsync(position, cancellationToken);
            }
            // smazu posm
            await _productionDocumentRepository.DeleteAsync(document, cancellationToken);

            // This is reached only when nothing above threw; an early throw disposes the worker
            // without Complete.
            worker.Complete();
        }
        return Unit.Value;
    }

}
