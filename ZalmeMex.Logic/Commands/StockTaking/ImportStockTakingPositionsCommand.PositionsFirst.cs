/*
 * Carries one import request to its handler: the parsed rows to apply, the id of the target stock
 * taking document, and an observer that the handler reports progress to.
 */
namespace ZalmeMex.Logic.Commands.StockTaking
{
    using Mediator;
    using MediatR;

    using ServiceInterfaces.StockTakingService;
    using ServiceInterfaces.Common;
    using System;
    using System.Collections.Generic;

    public class ImportStockTakingPositionsCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public ImportStockTakingPositionsCommand(List<ImportStockTakingDocumentPositionDto> positions, long documentId)
        {
            Positions = positions;
            DocumentId = documentId;
        }

        public List<ImportStockTakingDocumentPositionDto> Positions { get;  }

        public long DocumentId { get; }

        /// <summary>
        /// Must be assigned before the command is sent, because the handler calls OnNext and
        /// OnCompleted on it without a null check.
        /// </summary>
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
