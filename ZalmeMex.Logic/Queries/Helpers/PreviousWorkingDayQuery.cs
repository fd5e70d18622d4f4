/*
 * Finds the working day before a given time. It steps back one day at a time until the date is
 * neither a Polish holiday nor a weekend, and it returns that date with the time of day dropped.
 */
using MediatR;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Logic.Mediator;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Helpers
{
    public class PreviousWorkingDayQuery : UserRequest<DateTime>
    {
        public DateTime Time { get; set; }
        public PreviousWorkingDayQuery(DateTime time)
        {
            this.Time = time;
        }
    }

    public class PreviousWorkingDayQueryHandler : IRequestHandler<PreviousWorkingDayQuery, DateTime>
    {
        public Task<DateTime> Handle(PreviousWorkingDayQuery request, CancellationToken cancellationToken)
        {
            // The loop always steps back at least once, so a working day given as input still
            // yields an earlier day; it also overwrites request.Time. From a Monday, the loop
            // checks Sunday first, then steps back while either helper returns true.
            do
            {
                request.Time = request.Time.AddDays(-1);
            } while (DateTimeHelper.IsPolishHoliday(request.Time) || DateTimeHelper.IsWeekend(request.Time));
            return Task.FromResult(request.Time.Date);
        }
    }
}
