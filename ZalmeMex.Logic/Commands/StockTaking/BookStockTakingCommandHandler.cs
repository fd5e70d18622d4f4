/*
 * Books a confirmed stock-taking document. Each position that is not yet booked unblocks its
 * logistic unit, copies every changed counted value onto it, and is then marked Booked with a
 * booking date. After the loop the document gets its end date and Booked status. The
 * last-stock-taken date is then set either on all materials or only on the materials in the
 * opening criteria. Every update shares one unit of work, which is completed before the final
 * progress notification and OnCompleted are sent.
 */
using System;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    internal class BookStockTakingCommandHandler : IRequestHandler<BookStockTakingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MaterialRepository _materialRepository;

        public BookStockTakingCommandHandler(UnitOfWorkFactory factory, StockTakingDocumentRepository stockTakingDocumentRepository, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository, LogisticUnitRepository logisticUnitRepository, MaterialRepository materialRepository)
        {
            _factory = factory;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _materialRepository = materialRepository;
        }

        public async Task<Unit> Handle(BookStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                StockTakingDocument document = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // Positions are loaded before the status check, so the lookup runs even for a
                // document that is then rejected.
                var positions = _stockTakingDocumentPositionRepository.FindPositionsOfDocument(document, true, true, true, false);

                //check document status == Confirmed
                if (document.Status != StockTakingElementStatus.Confirmed)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.CannotBookDocumentWithStatus, document.Status.ToDescription());

                // The start date is written and saved before any position is processed; the end
                // date is set only after the loop.
                document.BookingStartDate = DateTime.Now; //when starting of book

                await _stockTakingDocumentRepository.UpdateAsync(document, cancellationToken);

                int counter = 0;
                foreach (var position in positions)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    counter++;
                    // Booked positions are skipped after the counter has advanced, so progress
                    // counts them but sends no notification for them.
                    if (position.Status == StockTakingElementStatus.Booked)
                        continue; //already booked positions are skipped

                    LogisticUnit logisticUnit = position.LogisticUnit;

                    // Unblocking is saved at once, so it happens even when none of the counted
                    // values differ.
                    logisticUnit.Blocked = false;
                    await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

                    //update quantity
                    bool changed = false;
                    // A changed quantity is copied onto the unit. For example, before 5 and after
                    // 0 gives quantity 0 and Removed.
                    if (position.QuantityAfter != position.QuantityBefore)
                    {
                        position.LogisticUnit.Quantity = position.QuantityAfter;
                        if (position.QuantityAfter.GetValueOrDefault() == 0)
                            position.LogisticUnit.Removed = true;

                        changed = true;
                    }
                    // GetValueOrDefault turns a null QuantityAfter into 0, so a position without a
                    // counted quantity also removes its unit, even when the quantity did not
                    // change.
                    if (position.QuantityAfter.GetValueOrDefault() == 0.0m)
                    {
                        position.LogisticUnit.Removed = true;
                        changed = true;
                    }
                    //update net price
                    if (position.PriceAfter != position.PriceBefore)
                    {
                        position.LogisticUnit.NetUnitPrice = position.PriceAfter;
                        changed = true;
                    }
                    //update material
                    if (position.MaterialAfter != position.MaterialBefore)
                    {
                        logisticUnit.Material = position.MaterialAfter;
                        if (position.MaterialAfter == null)
                            position.LogisticUnit.Removed = true;
                        changed = true;
                    }
                    //update place
                    if (position.PlaceAfter != position.PlaceBefore)
                    {
                        logisticUnit.Place = position.PlaceAfter;
                        if (position.PlaceAfter == null)
                            position.LogisticUnit.Removed = true;
                        changed = true;
                    }
                    //update nested place
                    if (position.NestedPlaceBefore != position.NestedPlaceAfter)
                    {
                        logisticUnit.NestedPlace = position.NestedPlaceAfter.GetValueOrDefault();
                        changed = true;
                    }
                    //update logunit dimensions
                    if (position.LengthBefore != position.LengthAfter)
                    {
                        logisticUnit.Lenght = position.LengthAfter;
                        changed = true;
                    }

                    if (position.WidthBefore != position.WidthAfter)
                    {
                        logisticUnit.Width = position.WidthAfter;
                        changed = true;
                    }

                    if (position.HeightBefore != position.HeightAfter)
                    {
                        logisticUnit.Height = position.HeightAfter;
                        changed = true;
                    }

                    // The second update of the unit is sent only when at least one counted value
                    // was copied.
                    if (changed)
                        await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

                    // Each position is saved as Booked right after its unit, so the status check
                    // above skips it if it is processed again.
                    position.BookingDate = DateTime.Now;
                    position.Status = StockTakingElementStatus.Booked;
                    await _stockTakingDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                    // The percentage divides by the document's Positions count; for example, the
                    // 25th of 200 gives 12. Every processed position sends a notification, and
                    // text is added only on every tenth.
                    int currentProgress = counter * 100 / document.Positions.Count;
                    var progressNotification = new BaseProgressNotification(null, currentProgress);

                    if (counter % 10 == 0)
                    {
                        progressNotification.Text = string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsBooked, counter, currentProgress);
                    }

                    request.ProgressChannel.OnNext(progressNotification);
                }

                document.BookingEndDate = DateTime.Now; //when end of booking
                document.Status = StockTakingElementStatus.Booked; //only after booking all logical units

                await _stockTakingDocumentRepository.UpdateAsync(document, cancellationToken);

                // With AllMaterials, every material is loaded in one unpaged query (PageSize
                // int.MaxValue) and stamped with the current date. Otherwise only the materials
                // listed in the opening criteria are stamped.
                if (document.OpeningCriteria.AllMaterials)
                {
                    var materialDtos = await _materialRepository.FindAllAsync(new MaterialFilterDto
                    {
                        FetchAll = false,
                        PageSize = int.MaxValue
                    }, cancellationToken);

                    foreach (var material in materialDtos)
                    {
                        material.DateLastStockTaken = DateTime.Now;
                        await _materialRepository.UpdateAsync(material, cancellationToken);
                    }
                }
                else
                {
                    foreach (var material in document.OpeningCriteria.Materials)
                    {
                        material.DateLastStockTaken = DateTime.Now;
                        await _materialRepository.UpdateAsync(material, cancellationToken);
                    }
                }

                // Completed before the final notification, so an exception anywhere above skips
                // both the closing message and OnCompleted.
                worker.Complete();

                // The closing message reports the counter, which includes skipped positions, at
                // 100 percent.
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsBooked, counter, 100), 100));
                request.ProgressChannel.OnCompleted();
            }

            return Unit.Value;
        }
    }
}
