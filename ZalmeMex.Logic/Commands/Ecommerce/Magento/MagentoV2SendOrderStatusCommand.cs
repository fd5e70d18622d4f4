/*
 * Declares a MediatR command that carries Magento V2 settings and a progress reporter, and its
 * handler. The handler is given a unit-of-work factory, but Handle returns Unit.Value at once
 * without using it, Magento or the reporter.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2SendOrderStatusCommand : UserRequest<Unit>
    {
        public MagentoV2ConfigDto Config { get; set; }
        /// <summary>
        /// Set after construction, since the command has no constructor taking it.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }
    }

    public class MagentoV2SendOrderStatusCommandHandler : IRequestHandler<MagentoV2SendOrderStatusCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public MagentoV2SendOrderStatusCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(MagentoV2SendOrderStatusCommand request, CancellationToken cancellationToken)
        {
            return Unit.Value;
        }
    }
}
