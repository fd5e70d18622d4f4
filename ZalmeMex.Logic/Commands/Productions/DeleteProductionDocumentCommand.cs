/*
 * Deletes a production document together with its positions, the machines of those positions and
 * the machines' items. The handler loads the document, refuses when its status is Closed or
 * Released, and refuses when other production documents name it as their Order. It then deletes
 * from the leaves upward: items, machines, each position, and finally the document. Unlike
 * ConfirmedDeleteProductionDocumentCommandHandler, it does not clear links from delivery, shipping
 * or movement documents to the positions. Complete is reached only when none of the checks throws.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Resources;
using ProductionDocument = ZalmeMex.DataModel.Production.ProductionDocument;

namespace ZalmeMex.Logic.Commands.Productions;

/// <summary>
/// Request to delete the production document with the given Id; it returns no value.
/// </summary>
public class DeleteProductionDocumentCommand:UserRequest<Unit>
{
    public long Id { get; set; }

    public DeleteProductionDocumentCommand(long id)
    {
        Id = id;
    }
}

internal class DeleteProductionDocumentCommandHandler :
IRequestHandler<DeleteProductionDocumentCommand, Unit>
{
    private readonly UnitOfWorkFactory _factory;
    private readonly ProductionDocumentRepository _productionDocumentRepository;
    private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

    public DeleteProductionDocumentCommandHandler(
        UnitOfWorkFactory factory,
        ProductionDocumentRepository productionDocumentRepository,
        ProductionDocumentPositionRepository productionDocumentPositionRepository)
    {
        _factory = factory;
        _productionDocumentRepository = productionDocumentRepository;
        _productionDocumentPositionRepository = productionDocumentPositionRepository;
    }


    public async Task<Unit> Handle(DeleteProductionDocumentCommand request, CancellationToken cancellationToken)
    {
        using (var worker = _factory.Create())
        {
         
            var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

            // nelze mazat uzavreny/ordovy doklad
            if (document.Status == ProductionDocumentStatus.Closed ||
                document.Status == ProductionDocumentStatus.Released)
            {
                throw new WmsException(ErrorMessages.TheStatusOfTheDocumentDoesNotAllowItsSafeDeletion);
            }

            // Documents whose Order is this one block the deletion; their numbers, joined with ",
            // ", fill the message placeholder.
            var items = worker.Session.Query<ProductionDocument>()
                                       .Where(x => x.Order == document)
                                       .ToList();
            if (items.Count > 0)
            {
                throw new WmsException(ErrorMessages.There_are_connected_items_0_Cannot_perform_operation, String.Join(", ", items.Select(x => x.Number)));
            }

            foreach (ProductionDocumentPosition position in document.Positions)
            {
                foreach (ProductionPositionMachine productionPositionMachine in worker.Session
                                                                                       .Query<ProductionPositionMachine>()
                                                                                       .Where(x => x.ProductionDocumentPosition == position))
                {
                    // Items are deleted before their machine, and machines before their position,
                    // so each row is removed only after the rows that reference it.
                    foreach (ProductionPositionMachineItem productionPositionMachineItem in worker.Session
                                                                                                   .Query<ProductionPositionMachineItem>()
                                                                                                   .Where(x => x.ProductionPositionMachine == productionPositionMachine))
                    {
                        await worker.Session.DeleteAsync(productionPositionMachineItem, cancellationToken);
                    }

                    await worker.Session.DeleteAsync(productionPositionMachine, cancellationToken);
                }

                await _productionDocumentPositionRepository.DeleteAsync(position, cancellationToken);
            }

            // smazu posm
            await _productionDocumentRepository.DeleteAsync(document, cancellationToken);

            worker.Complete();
        }
        return Unit.Value;
    }


}
