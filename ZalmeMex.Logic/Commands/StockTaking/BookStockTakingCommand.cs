/*
 * Requests booking of a stock-taking document by id, pushing progress to an observer that the
 * sender assigns to ProgressChannel.
 */
using System;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class BookStockTakingCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public BookStockTakingCommand(long id)
        {
            Id = id;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }

        public long Id { get; }
    }
}
