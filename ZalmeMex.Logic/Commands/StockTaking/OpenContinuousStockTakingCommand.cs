/*
 * Request to open a continuous stock taking from the given parameters. Its handler returns the new
 * document's id and reports progress through ProgressChannel, which must be set before sending.
 */
namespace ZalmeMex.Logic.Commands.StockTaking
{
    using Mediator;

    using ServiceInterfaces.StockTakingService;
    using ServiceInterfaces.Common;

    using System;

    public class OpenContinuousStockTakingCommand : UserRequest<long>, IProgressReportingRequest<BaseProgressNotification>
    {
        public OpenContinuousStockTakingCommand(ContinuousStockTakingParametersDto parameters)
        {
            Parameters = parameters;
        }

        public ContinuousStockTakingParametersDto Parameters { get; }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
