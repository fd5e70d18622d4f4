/*
 * Carries a courier document to GeneratePolishPostLabelCommandHandler, which answers with one
 * Base64 string per print result returned by the postal service.
 */
using System.Collections.Generic;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class GeneratePolishPostLabelCommand : UserRequest<ICollection<string>>
    {
        public GeneratePolishPostLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}
