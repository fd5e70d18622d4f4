/*
 * Defines a mediator request that carries an EDI worker configuration and yields no value when
 * handled.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.EDI
{
    public class SynchronizeEdiCsvCommand : UserRequest<Unit>
    {
        public SynchronizeEdiCsvCommand(WorkerConfigEdiDto config)
        {
            Config = config;
        }

        public WorkerConfigEdiDto Config { get; set; }
    }
}
