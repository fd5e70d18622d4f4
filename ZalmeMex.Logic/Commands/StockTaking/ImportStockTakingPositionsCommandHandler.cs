/*
 * Applies imported rows to an existing stock taking document, updating the position that already
 * holds a row's logistic unit and adding a new position otherwise. Handle first reads the
 * document's current positions into DTOs inside one unit of work, then opens a second one and
 * walks the rows in order. Each row is validated and its material and place are looked up, so an
 * unknown reference throws. The changes go out as separate update or add commands through the
 * mediator. Progress goes to the command's channel after every row, and the channel is completed
 * only when all rows succeeded.
 */
namespace ZalmeMex.Logic.Commands.StockTaking
{
    using Common.Exceptions;
    using DataModel.StockTaking;

    using Infrastructure.DataAccess.Hibernate;

    using Mediator;

    using MediatR;

    using Repositories.Materials;
    using Repositories.Topology;
    using Repositories.ContainerManagement;
    using Repositories.StockTaking;

    using ServiceInterfaces.StockTakingService;
    using ServiceInterfaces.Common;

    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using ZalmeMex.Resources;

    // ReSharper disable once UnusedMember.Global - used by Mediator
    internal class ImportStockTakingPositionsCommandHandler : IRequestHandler<ImportStockTakingPositionsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        private readonly IMediator _mediator;

        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;

        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;

        private readonly MaterialRepository _materialRepository;

        private readonly PlaceRepository _placeRepository;

        public ImportStockTakingPositionsCommandHandler(UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository,
            IMediator mediator,
            StockTakingDocumentRepository stockTakingDocumentRepository,
            StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _mediator = mediator;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
        }

        /// <summary>
        /// Returns Unit. An invalid row throws a WmsException naming its row number and stops the
        /// whole import, so Complete and OnCompleted are skipped.
        /// </summary>
        public async Task<Unit> Handle(ImportStockTakingPositionsCommand request, CancellationToken cancellationToken)
        {
            // Gather all current inventory positions
            List<StockTakingDocumentPositionDto> documentPosition;
            // This first unit of work only reads, and FindByIdOrFailAsync throws if the document
            // id does not exist.
            using (_factory.Create())
            {
                var stockTakingDocument = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);

                var positions = await _stockTakingDocumentPositionRepository
                    .FindPositionsOfDocumentAsync(stockTakingDocument, true, true, true, true, cancellationToken);

                // The positions are kept as DTOs so that matched rows can be edited in memory and
                // then handed to the update command.
                documentPosition = positions.Select(p => DtoMappings.StockTaking.StockTakingDocumentPositionMapper.MapToDto(p)).ToList();
            }

            // Update relevant positions
            using (var worker = _factory.Create(false))
            {
                foreach (var position in request.Positions)
                {
                    // Cancellation is checked once per row, before any lookup for that row.
                    cancellationToken.ThrowIfCancellationRequested();

                    // Material, quantity and place are required for every row, whether it updates
                    // or adds a position.
                    if (string.IsNullOrEmpty(position.MaterialAfterReference) ||
                        position.QuantityAfter == null ||
                        string.IsNullOrEmpty(position.PlaceAfterReference))
                    {
                        throw new WmsException(string.Format(ErrorMessages.ErrorInRowNumber0MissingMaterialPlaceOrQuantity, position.No));
                    }

                    // The results are discarded; these calls only make the import fail on a
                    // material or place reference that cannot be found.
                    await _materialRepository.FindByReferenceOrFailAsync(position.MaterialAfterReference, cancellationToken);
                    await _placeRepository.FindByReferenceOrFailAsync(position.PlaceAfterReference, cancellationToken);

                    // Rows are matched on the logistic unit reference alone. A row with a null
                    // reference matches the first existing position whose reference is also null.
                    if (documentPosition.Any(x => x.LogisticUnitReference == position.LogisticUnitReference))
                    {
                        // When several positions share the reference, only the first is updated.
                        // Because the DTO is changed in place, a later row with the same reference
                        // edits it again and inherits the earlier row's values wherever it leaves
                        // a field null.
                        var stockTakingDocumentPosition = documentPosition.First(x => x.LogisticUnitReference == position.LogisticUnitReference);

                        stockTakingDocumentPosition.StockTakingDocumentId = request.DocumentId;
                        // Material and place are overwritten outright, while the remaining fields
                        // keep their current value when the row leaves them null. QuantityAfter
                        // was already checked above, so its fallback never applies.
                        stockTakingDocumentPosition.MaterialAfterReference = position.MaterialAfterReference;
                        stockTakingDocumentPosition.QuantityAfter = position.QuantityAfter ?? stockTakingDocumentPosition.QuantityAfter;
                        stockTakingDocumentPosition.PlaceAfterReference = position.PlaceAfterReference;
                        stockTakingDocumentPosition.PriceAfter = position.PriceAfter ?? stockTakingDocumentPosition.PriceAfter;
                        stockTakingDocumentPosition.NestedPlaceAfter = position.NestedPlaceAfter ?? stockTakingDocumentPosition.NestedPlaceAfter;
                        stockTakingDocumentPosition.LengthAfter = position.LengthAfter ?? stockTakingDocumentPosition.LengthAfter;
                        stockTakingDocumentPosition.WidthAfter = position.WidthAfter ?? stockTakingDocumentPosition.WidthAfter;
                        stockTakingDocumentPosition.HeightAfter = position.HeightAfter ?? stockTakingDocumentPosition.HeightAfter;
                        // The match above guarantees equal references here, so this assignment
                        // leaves the value as it was.
                        stockTakingDocumentPosition.LogisticUnitReference = position.LogisticUnitReference ?? stockTakingDocumentPosition.LogisticUnitReference;

                        await _mediator.Send(new UpdateStockTakingPositionsCommand(stockTakingDocumentPosition), cancellationToken);
                        request.ProgressChannel.OnNext(new BaseProgressNotification($"{string.Format(Messages.ItemsUpdated0, position.No)} - {position.MaterialAfterReference},{position.QuantityAfter},{position.PlaceAfterReference},{position.LogisticUnitReference}"));
                    }
                    else
                    {
                        // No position in this document holds the unit, so the row may add it only
                        // if the unit is not known anywhere else.
                        var logisticUnit = await _logisticUnitRepository.FindByReferenceAsync(position.LogisticUnitReference, cancellationToken);

                        if (logisticUnit != null)
                        {
                            throw new WmsException(string.Format(ErrorMessages.ErrorInRowNumber0LogisticUnitWithCode1ExistsOutsideInventory, position.No, position.LogisticUnitReference));
                        }
                        else
                        {
                            // Only the after values and the references from the row are set on the
                            // new position; every other field is left unset.
                            var properPosition = new StockTakingDocumentPositionDto
                            {
                                LogisticUnitReference = position.LogisticUnitReference,
                                StockTakingDocumentId = request.DocumentId,
                                MaterialAfterReference = position.MaterialAfterReference,
                                QuantityAfter = position.QuantityAfter,
                                PlaceAfterReference= position.PlaceAfterReference,
                                PriceAfter = position.PriceAfter,
                                NestedPlaceAfter = position.NestedPlaceAfter,
                                LengthAfter = position.LengthAfter,
                                WidthAfter = position.WidthAfter,
                                HeightAfter = position.HeightAfter
                            };

                            await _mediator.Send(new AddStockTakingPositionCommand(properPosition), cancellationToken);
                            // Unlike the update message, the add message leaves out the logistic
                            // unit reference.
                            request.ProgressChannel.OnNext(new BaseProgressNotification($"{string.Format(Messages.ItemsAdded0, position.No)} - {position.MaterialAfterReference},{position.QuantityAfter},{position.PlaceAfterReference}"));
                        }
                    }
                }

                // Reached only when every row went through; an exception from any row leaves the
                // second unit of work uncompleted.
                worker.Complete();
            }

            // Called only on success. Failures propagate as exceptions without notifying the
            // channel.
            request.ProgressChannel.OnCompleted();

            return Unit.Value;
        }
    }
}
