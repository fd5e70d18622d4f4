/*
 * Fetches the configuration of one courier by sending the MediatR query that matches the courier
 * type and returning its result. Each courier has its own query and result type, so the result is
 * returned as object and the caller must know which type to expect.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Logic.Commands.Courier.Dhl;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Commands.Courier.Inpost;
using ZalmeMex.Logic.Commands.Courier.PolishPost;
using ZalmeMex.Logic.Commands.Courier.Torritor;
using ZalmeMex.Logic.Commands.Courier.Suus;

namespace ZalmeMex.Logic.Helpers.Courier
{
    public class CourierDocumentHelper : IHelper
    {
        private readonly IMediator _mediator;

        public CourierDocumentHelper(IMediator mediator)
        {
            _mediator = mediator;
        }
        public async Task<object> CourierConfig(CourierTypeEnum courierType, CancellationToken cancellationToken)
        {
            switch (courierType)
            {
                case CourierTypeEnum.Suus:
                    return await _mediator.Send(new SuusConfigQuery(), cancellationToken);
                case CourierTypeEnum.Gel:
                    return await _mediator.Send(new GelConfigQuery(), cancellationToken);
                case CourierTypeEnum.Torritor:
                    return await _mediator.Send(new TorritorConfigQuery(), cancellationToken);
                case CourierTypeEnum.Inpost:
                    return await _mediator.Send(new InpostConfigQuery(), cancellationToken); 
                case CourierTypeEnum.Dhl:
                    return await _mediator.Send(new DhlConfigQuery(), cancellationToken); 
                case CourierTypeEnum.PolishPost:
                    return await _mediator.Send(new PolishPostConfigQuery(), cancellationToken);
                default:
                    // Any courier type without a case here yields null instead of an exception.
                    return null;
            }
            
        }
    }

}
