/*
 * Request to fetch the courier label for one CourierDocument. Its handler returns the label data
 * as a string collection that holds a single entry.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public class GenerateGlsLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateGlsLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }
        public CourierDocument CourierDocument { get; set; }
    }
}
