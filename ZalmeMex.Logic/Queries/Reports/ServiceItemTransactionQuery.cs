/*
 * Carries the service item id, recipient id and count for a transaction lookup; as a UserRequest
 * it resolves to a list of TransactionDto.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class ServiceItemTransactionQuery : UserRequest<IList<TransactionDto>>
    {
        public ServiceItemTransactionQuery(long serviceItemId, long recipientId, int count)
        {
            ServiceItemId = serviceItemId;
            RecipientId = recipientId;
            Count = count;
        }

        public long ServiceItemId { get; set; }

        public long RecipientId { get; set; }

        public int Count { get; set; }
    }
}
