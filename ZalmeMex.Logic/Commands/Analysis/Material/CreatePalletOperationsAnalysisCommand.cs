/*
 * A request for a pallet operations analysis that carries a display name and pallet operation
 * parameters and expects a long result. It also exposes an observer for
 * AnalysisCreationProgressNotification updates.
 */
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Commands.Analysis.Material
{
    public class CreatePalletOperationsAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public CreatePalletOperationsAnalysisCommand(string friendlyName, ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }

        public string FriendlyName { get; }

        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
        public ServiceInterfaces.AnalysisService.Pallet.PalletOperationParametersDto Parameters { get; }
    }
}
