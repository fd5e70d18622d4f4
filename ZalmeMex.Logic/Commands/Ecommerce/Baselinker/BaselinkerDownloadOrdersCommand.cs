/*
 * Carries a Baselinker configuration and an optional progress reporter as a request with no result
 * value.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker;

public class BaselinkerDownloadOrdersCommand : UserRequest<Unit>
{
    public BaselinkerDownloadOrdersCommand(BaselinkerConfigDto config, IProcessReporter? processReporter = null)
    {
        Config = config;
        ProcessReporter = processReporter;
    }

    /// <summary>
    /// Not set by the constructor, so it stays 0 unless assigned.
    /// </summary>
    public long UserId { get; set; }
    public BaselinkerConfigDto Config { get; set; }
    public IProcessReporter? ProcessReporter { get; set; }
}
