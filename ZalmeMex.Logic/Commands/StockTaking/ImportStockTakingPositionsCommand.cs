/*
 * Request carrying the id of a stocktaking document, a list of position DTOs to import into it,
 * and a progress observer that the caller sets after construction.
 */
using System;
using System.Collections.Generic;
using MediatR;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class ImportStockTakingPositionsCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public long DocumentId { get; }

        public List<ImportStockTakingDocumentPositionDto> Positions { get; }

        public ImportStockTakingPositionsCommand(long documentId, List<ImportStockTakingDocumentPositionDto> positions)
        {
            DocumentId = documentId;
            // The caller's list reference is stored as given, so later changes to that list are
            // visible through Positions.
            Positions = positions;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
