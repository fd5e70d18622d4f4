/*
 * A MediatR pipeline step that gives requests implementing IProgressReportingRequest<T> a
 * do-nothing ProgressChannel before the handler runs; all other requests pass straight through.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Authentication;

public class ProgressNotificationsEmptyChannelBehavior<TRequest, TResult> 
    : IPipelineBehavior<TRequest, TResult> 
    where TRequest : ICorrelatedRequest
{
    public Task<TResult> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResult> next)
    {
        // SingleOrDefault throws if the request type implements the interface for more than one T.
        var progressReportingIface = typeof(TRequest).GetInterfaces()
            .SingleOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IProgressReportingRequest<>));

        if (progressReportingIface is null)
            return next();

        NullChannelAssigner.SetChannel(progressReportingIface, request);
        return next();
    }
}
