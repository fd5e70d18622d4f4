/*
 * Deletes one stored courier: the command carries only its Id, and the handler loads that entity,
 * passes it to DeleteAsync and then completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Courier
{
    public class DeleteEcommerceCourierCommand : UserRequest<Unit>
    {
        public DeleteEcommerceCourierCommand(long ecommerceCourierId)
        {
            EcommerceCourierId = ecommerceCourierId;
        }
        /// <summary>
        /// The Id has a public setter, so it can still be changed after the command is built.
        /// </summary>
        public long EcommerceCourierId { get; set; }
    }

    /// <summary>
    /// Deletes one courier by Id inside its own unit of work.
    /// </summary>
    public class DeleteEcommerceCourierCommandHandler : IRequestHandler<DeleteEcommerceCourierCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EcommerceCourierRepository _ecommerceCourierRepository;

        public DeleteEcommerceCourierCommandHandler(UnitOfWorkFactory factory, EcommerceCourierRepository ecommerceCourierRepository)
        {
            _factory = factory;
            _ecommerceCourierRepository = ecommerceCourierRepository;

        }
        public async Task<Unit> Handle(DeleteEcommerceCourierCommand request, CancellationToken cancellationToken)
        {
            // The worker is disposed whenever Handle exits, while Complete below is reached only
            // if both repository calls return without throwing.
            using var worker = _factory.Create();

            // The entity is fetched by Id only to hand it to DeleteAsync.
            var model = await _ecommerceCourierRepository.LoadAsync(request.EcommerceCourierId, cancellationToken);

            await _ecommerceCourierRepository.DeleteAsync(model, cancellationToken);

            worker.Complete();
            // Unit.Value is MediatR's empty result, since the command returns nothing.
            return Unit.Value;
        }
    }
}
