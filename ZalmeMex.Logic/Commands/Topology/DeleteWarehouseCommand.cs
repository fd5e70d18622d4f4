/*
 * Carries the id of a warehouse to delete, plus an observer to which progress notifications can be
 * pushed while the request is handled.
 */
using MediatR;
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class DeleteWarehouseCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public long Id { get; set; }

        public DeleteWarehouseCommand(long id)
        {
            Id = id;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
