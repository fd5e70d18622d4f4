/*
 * Request without parameters, answered with a collection of LogisticUnitFeatureDto values.
 */
using MediatR;
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnitFeature
{
    public class LogisticUnitFeatureQuery : UserRequest<ICollection<LogisticUnitFeatureDto>>
    {
    }
}
