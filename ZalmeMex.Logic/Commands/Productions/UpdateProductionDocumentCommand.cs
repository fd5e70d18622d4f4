/*
 * Replaces a production document's header and positions from a DTO while the document is still
 * New, then records a ProductionDocumentUpdatedEvent. Inside one unit of work it validates the
 * DTO, maps header fields and references, and deletes all machine rows of the document. It then
 * deletes positions absent from the DTO, saves each DTO position as an update or an insert,
 * rebuilds that position's machine rows, and recalculates the document sum. The event is appended
 * and submitted only after the unit of work completes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class UpdateProductionDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ProductionDocumentDto Document { get; set; }

        public UpdateProductionDocumentCommand(long id, ProductionDocumentDto document)
        {
            Id = id;
            Document = document;
        }
    }

    public class UpdateProductionDocumentCommandHandler : IRequestHandler<UpdateProductionDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ProductionDocumentHelper _productionDocumentHelper;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly IEventStore _eventStore;
        private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;

        public UpdateProductionDocumentCommandHandler(UnitOfWorkFactory factory,
            ProductionDocumentRepository productionDocumentRepository,
            ProductionDocumentHelper productionDocumentHelper,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            IEventStore eventStore, ProductionPositionMachineRepository productionPositionMachineRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _productionDocumentHelper = productionDocumentHelper;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _eventStore = eventStore;
            _productionPositionMachineRepository = productionPositionMachineRepository;
        }

        public async Task<Unit> Handle(UpdateProductionDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    // Validation runs before the document is loaded, so an invalid DTO throws
                    // before anything changes.
                    await _productionDocumentHelper.ValidateProductionDocumentDto(request.Document);

                    var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

                    // Any status other than New throws before the DTO touches the entity.
                    if (document.Status != ProductionDocumentStatus.New)
                        throw new WmsException(ErrorMessages.DocumentStatusDoesNotAllowEditing);

                    ProductionDocumentMapper.MapToDomain(request.Document, document);

                    document.Priority = (int) request.Document.PriorityEnum;

                    await _productionDocumentHelper.MapDocumentReferences(request.Document, document);

                    await _productionDocumentRepository.UpdateAsync(document, cancellationToken);

                    // Machine rows of every position are removed, kept positions included. Each
                    // saved position gets fresh rows from CreatePositionMachinesAsync below, and
                    // no machine row is left on a position deleted in the next loop.
                    foreach (var machinePosition
                        in worker.Session.Query<ProductionPositionMachine>().Where(x =>
                            x.ProductionDocumentPosition.ProductionDocument == document))
                        await _productionPositionMachineRepository.DeleteAsync(machinePosition, cancellationToken);

                    // Positions are matched by Id: with stored positions 1, 2 and 3 and DTO
                    // positions 1 and 3, position 2 is deleted.
                    foreach (var productionDocumentPosition in document.Positions)
                        if (request.Document.Positions.All(x => x.Id != productionDocumentPosition.Id))
                            await _productionDocumentPositionRepository.DeleteAsync(productionDocumentPosition,
                                cancellationToken);

                    foreach (var positionDto in request.Document.Positions)
                    {
                        // A DTO position whose Id matches no stored position becomes a new
                        // position attached to this document.
                        var position = document.Positions
                            .FirstOrDefault(x => x.Id == positionDto.Id) ?? new ProductionDocumentPosition
                            {
                                ProductionDocument = document
                            };

                        ProductionDocumentPositionMapper.MapToDomain(positionDto, position);

                        await _productionDocumentHelper.MapPositionReferences(positionDto, position);

                        await _productionDocumentPositionRepository.SaveOrUpdateAsync(position, cancellationToken);
                        // Machine rows are created only after the position has been saved.
                        await _productionDocumentHelper.CreatePositionMachinesAsync(position);
                    }

                    // Runs once, after every position has been saved.
                    await _productionDocumentHelper.UpdateDocumentSum(document);

                    worker.Complete();
                }

                // The event carries the DTO's Id and the requesting user's id.
                scope.AppendEvents(Guid.NewGuid(), new ProductionDocumentUpdatedEvent(request.User.Id, request.Document.Id));
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
