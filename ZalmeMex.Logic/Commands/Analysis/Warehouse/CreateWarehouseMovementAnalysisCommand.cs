/*
 * Carries a friendly name and warehouse-movement analysis parameters as a request whose result is
 * a long; both are fixed at construction, while the AnalysisCreationProgressNotification observer
 * is settable and can be attached afterwards.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse;
using System;

namespace ZalmeMex.Logic.Commands.Analysis.Warehouse
{
    public class CreateWarehouseMovementAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public CreateWarehouseMovementAnalysisCommand(string friendlyName, WarehouseMovementAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }

        public string FriendlyName { get; }

        public WarehouseMovementAnalysisParametersDto Parameters { get; }
    }
}
