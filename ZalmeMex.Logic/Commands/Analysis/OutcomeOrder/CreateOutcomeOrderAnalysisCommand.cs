/*
 * Defines a mediator request that carries a friendly name and outcome-order analysis parameters
 * and resolves to a long. It also exposes a settable observer for progress notifications of type
 * AnalysisCreationProgressNotification.
 */
using ZalmeMex.Common.Enums;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;

namespace ZalmeMex.Logic.Commands.Analysis.OutcomeOrder
{
    public class CreateOutcomeOrderAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        /// <summary>
        /// The constructor leaves this unset, so it stays null until a caller assigns it.
        /// </summary>
        public System.IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
        public string FriendlyName { get; }
        public OutcomeOrderAnalysisParametersDto Parameters { get; }

        public CreateOutcomeOrderAnalysisCommand(string friendlyName, OutcomeOrderAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }
    }
}
