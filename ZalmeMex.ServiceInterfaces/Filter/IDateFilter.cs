/*
 * A date filter contract: a preset range, a From date and a To date each paired with a bool flag,
 * and an async Accept that takes an IDateFilterVisitor.
 */
using ZalmeMex.ServiceInterfaces.Common;
using System;
using System.Threading.Tasks;

namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IDateFilter
    {
        DateRangeEnum DateRange { get; set; }
        bool DateFromAvailable { get; set; }
        DateTime DateFrom { get; set; }
        bool DateToAvailable { get; set; }
        DateTime DateTo { get; set; }

        Task Accept(IDateFilterVisitor visitor);
    }
}
