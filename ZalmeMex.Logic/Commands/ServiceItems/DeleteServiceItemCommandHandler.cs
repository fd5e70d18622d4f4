using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ServiceItems;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the deletion of <see cref="ServiceItem"/>.
    /// </summary>
    public class DeleteServiceItemCommandHandler : IRequestHandler<DeleteServiceItemCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ServiceItemRepository _serviceItemRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="DeleteServiceItemCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">An instance of the <see cref="UnitOfWorkFactory"/> class.</param>
        /// <param name="serviceItemRepository">An instance of the <see cref="ServiceItemRepository"/> class.</param>
        public DeleteServiceItemCommandHandler(
            UnitOfWorkFactory factory, 
            ServiceItemRepository serviceItemRepository)
        {
            _factory = factory;
            _serviceItemRepository = serviceItemRepository;
        }

        /// <inheritdoc />
        public async Task<Unit> Handle(DeleteServiceItemCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var serviceItem = await _serviceItemRepository.GetAsync(request.Id, cancellationToken);
                // The delete is soft: the row stays, and its reference can later be reused by the
                // create command, which revives the item.
                serviceItem.Removed = true;
                await _serviceItemRepository.UpdateAsync(serviceItem, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
