/*
 * Immutable request for a bulk update: the handler copies four fields of Data onto every courier
 * document whose id is in Ids.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class UpdateCourierDocumentsCommand : UserRequest<Unit>
    {
        public CourierDocumentDto Data { get; }
        public IList<long> Ids { get; }

        public UpdateCourierDocumentsCommand(CourierDocumentDto data,
                                             IList<long> ids)
        {
            Data = data;
            Ids = ids;
        }
    }
}
