/*
 * Request that carries an id and is answered with a pair of decimal values.
 */
using System;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class LeftToPayQuery : UserRequest<Tuple<decimal, decimal>>
    {
        public LeftToPayQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
