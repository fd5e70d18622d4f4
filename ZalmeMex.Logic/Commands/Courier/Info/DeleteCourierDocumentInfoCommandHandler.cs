/*
 * Deletes one courier document info record by Id inside a transaction.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class DeleteCourierDocumentInfoCommandHandler : IRequestHandler<DeleteCourierDocumentInfoCommand, Unit>
    {
        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;
        private readonly UnitOfWorkFactory _factory;

        public DeleteCourierDocumentInfoCommandHandler(CourierDocumentInfoRepository courierDocumentInfoRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteCourierDocumentInfoCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // LoadAsync gets the entity by Id and hands it straight to DeleteAsync. Complete
                // is called only after DeleteAsync returns.
                var c = await _courierDocumentInfoRepository.LoadAsync(request.Id, cancellationToken);
                await _courierDocumentInfoRepository.DeleteAsync(c, cancellationToken);

                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
