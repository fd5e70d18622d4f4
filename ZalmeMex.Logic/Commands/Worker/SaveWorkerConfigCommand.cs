/*
 * Wraps a worker configuration in a request with no result, which SaveWorkerConfigCommandHandler
 * receives and stores as a JSON setting.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Worker
{
    public class SaveWorkerConfigCommand : UserRequest<Unit>
    {
        public WorkerConfigDto Config { get; set; }

        public SaveWorkerConfigCommand(WorkerConfigDto config)
        {
            Config = config;
        }
    }
}
