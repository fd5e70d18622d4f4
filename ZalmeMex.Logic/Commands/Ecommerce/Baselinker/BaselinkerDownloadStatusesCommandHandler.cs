/*
 * Fetches the store's list of order statuses from Baselinker through Client.GetStatuses. The reply
 * has three possible outcomes. A null reply, which Client returns when the HTTP status is not 200,
 * is passed on as null. A "SUCCESS" reply yields its statuses list. Any other status becomes a
 * WmsException carrying the error message that Baselinker sent.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    public class BaselinkerDownloadStatusesCommand: UserRequest<IList<BaselinkerStatus>>
    {
        public BaselinkerDownloadStatusesCommand(BaselinkerConfigDto BaselinkerConfig)
        {
            Config = BaselinkerConfig;
        }

        public BaselinkerConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
    }

    public class BaselinkerDownloadStatusesCommandHandler : IRequestHandler<BaselinkerDownloadStatusesCommand, IList<BaselinkerStatus>>
    {
        public async Task<IList<BaselinkerStatus>> Handle(BaselinkerDownloadStatusesCommand request, CancellationToken cancellationToken)
        {

            var client = new Client(request.Config);
            var response = await client.GetStatuses();
            // A null result means an HTTP failure, not an empty list. Callers must handle both
            // null and an empty list.
            if (response == null)
                return null;
            if(response.status== "SUCCESS")
                return response.statuses;
            // If the reply has no error_message, the exception is created with a null message.
            throw new WmsException(response.error_message);
        }
    }
}
