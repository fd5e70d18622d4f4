/*
 * Request that carries a courier document id and a printer id, with a list of strings as its
 * result.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class CourierGetLabelsAndPrintServerCommand : UserRequest<IList<string>>
    {
        public long Id { get; }
        public long PrinterId { get; }

        public CourierGetLabelsAndPrintServerCommand(long id, long printerId)
        {
            Id = id;
            PrinterId = printerId;
        }
    }
}
