/*
 * Carries the friendly name and parameters of a unit creation history analysis, whose handler
 * returns a long and reports progress through an observer.
 */
using Newtonsoft.Json;
using System;
using MediatR;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;


namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
    public class UnitCreationHistoryAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        /// <summary>
        /// Settable, so the parameters can also be replaced after the command is built.
        /// </summary>
        public UnitCreationHistoryAnalysisParametersDto Parameters { get; set; }
        /// <summary>
        /// A handler uses this channel to push AnalysisCreationProgressNotification values while
        /// the analysis is built.
        /// </summary>
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public string FriendlyName { get; }

        public UnitCreationHistoryAnalysisCommand(string friendlyName, UnitCreationHistoryAnalysisParametersDto parameters)
        {
            Parameters = parameters;
            FriendlyName = friendlyName;
        }
    }
}
