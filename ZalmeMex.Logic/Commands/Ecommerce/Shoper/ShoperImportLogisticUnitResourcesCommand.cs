/*
 * Request that carries a Shoper configuration, an error reporter and a channel for progress
 * notifications; as a UserRequest<Unit> it returns no data to its sender.
 */
using System;
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper;

public class ShoperImportLogisticUnitResourcesCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
{
    public ShoperConfigDto Config { get; set; }

    public IProcessReporter ProcessReporter { get; set; }

    public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
}
