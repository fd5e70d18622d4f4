using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
	/// <summary>
	/// Query for logistic unit history
	/// </summary>
	public class LogisticUnitsHistoryQuery : UserRequest<ListDto<LogisticUnitHistoryDto>>
	{
		/// <summary>
		/// Filter for query
		/// </summary>
		public LogisticUnitFilterDto Filter { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filter">Filter</param>
		public LogisticUnitsHistoryQuery(LogisticUnitFilterDto filter)
		{
			Filter = filter;
		}
	}
}
