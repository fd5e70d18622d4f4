/*
 * Carries the Id of an existing analysis document and a list of logistic-unit analysis rows that
 * will replace that document's stored report. The handler returns MediatR's Unit, that is, no
 * value.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;

namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
    public class UpdateLogisticUnitsAnalysisCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public IList<LogisticUnitAnalysisDto> Analysis { get; }

        public UpdateLogisticUnitsAnalysisCommand(long id, IList<LogisticUnitAnalysisDto> analysis)
        {
            Id = id;
            Analysis = analysis;
        }
    }
}
