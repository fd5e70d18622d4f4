/*
 * Describes a request to create an ABC analysis, carrying a friendly name and the analysis
 * parameters, whose handler returns a long. The progress observer is not a constructor argument,
 * so the sender must set it before dispatching.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using System;

namespace ZalmeMex.Logic.Commands.Analysis.Abc
{
    public class CreateAbcAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public CreateAbcAnalysisCommand(string friendlyName, AbcAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }

        public string FriendlyName { get; }
        
        public AbcAnalysisParametersDto Parameters { get; }
        
        /// <summary>
        /// Settable after construction, so the caller can attach an observer once the command is
        /// built.
        /// </summary>
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
    }
}
