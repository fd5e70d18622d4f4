/*
 * Request to open a stock taking from a StockTakingParametersDto. It is answered with a long and
 * reports progress through ProgressChannel, which the caller sets after construction.
 */
namespace ZalmeMex.Logic.Commands.StockTaking
{
    using Mediator;
    using ServiceInterfaces.Common;
    using ServiceInterfaces.StockTakingService;

    using System;

    public class OpenStockTakingCommand : UserRequest<long>, IProgressReportingRequest<BaseProgressNotification>
    {
        public OpenStockTakingCommand(StockTakingParametersDto parameters)
        {
            Parameters = parameters;
        }

        public StockTakingParametersDto Parameters { get; }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
