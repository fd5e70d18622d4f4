using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using System;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Client for helper endpoints that let a caller preview a custom line function.
    /// </summary>
    public interface IHelperClient
    {
        /// <summary>
        /// Both the function definition and type are sent as query values, because a GET carries no
        /// body here.
        /// </summary>
        [Get("/helpers/sample-custom-line-function")]
        Task<CustomLineDto> SampleCustomLineFunction(CustomLineFunctionDto customLineFunctionDto, string type);

        /// <summary>
        /// The date goes in the query; the result is the last working day before it.
        /// </summary>
        [Get("/helpers/previous-working-day")]
        Task<DateTime> PreviousWorkingDay(DateTime date);
    }
}
