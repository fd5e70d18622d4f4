/*
 * Request object for creating a place occupancy analysis, returning a long, with a friendly name,
 * parameters and a progress channel that reports creation notifications.
 */
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Commands.Analysis.PlaceOccupancies
{
    public class CreatePlaceOccupancyAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public string FriendlyName { get; set; }

        public PlaceOccupancyAnalysisParametersDto Parameters { get; set; }

        /// <summary>
        /// The constructor does not set this, so the sender assigns the observer afterwards.
        /// </summary>
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public CreatePlaceOccupancyAnalysisCommand(string friendlyName, PlaceOccupancyAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }
    }
}
