/*
 * A request that carries a courier document Id and whose answer is a list of strings.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Courier
{
	public class CourierDocumentTrackingUrlQuery : UserRequest<IList<string>>
	{
		public long Id { get; set; }
		public CourierDocumentTrackingUrlQuery(long id)
		{
			Id = id;
		}
	}
}
