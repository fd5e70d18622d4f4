/*
 * Hard-deletes a reference type by id inside one unit of work. The handler loads the entity,
 * deletes it, completes the unit and returns Unit.Value. Any GenericADOException from the load,
 * the delete or the disposal of the worker is replaced by one generic error. The new error is
 * built from the message only, with no inner exception.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Exceptions;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.ReferenceTypes
{
    /// <summary>
    /// The Unit result means the caller gets no value back, only success or an exception.
    /// </summary>
    public class DeleteReferenceTypeCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteReferenceTypeCommand(long id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Hard delete of a reference type; database failures are turned into a user-facing error.
    /// </summary>
    internal class DeleteReferenceTypeCommandHandler : IRequestHandler<DeleteReferenceTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public DeleteReferenceTypeCommandHandler(UnitOfWorkFactory factory, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<Unit> Handle(DeleteReferenceTypeCommand request, CancellationToken cancellationToken)
        {
            try
            {
                // The using block sits inside the try, so an ADO error raised while the worker is
                // disposed is converted by the catch as well.
                using (var worker = _factory.Create())
                {
                    // Load returns a reference to the entity by id; the delete is issued on that
                    // reference.
                    var model = await _referenceTypeRepository.LoadAsync(request.Id, cancellationToken);
                    await _referenceTypeRepository.DeleteAsync(model, cancellationToken);
                    worker.Complete();
                }
            }
            catch (GenericADOException)
            {
                // Every GenericADOException maps to the same message, whatever its cause;
                // exceptions of other types pass through unchanged.
                throw new WmsException(ZalmeMex.Resources.ErrorMessages.Item_cannot_be_removed_);
            }

            // This line is reached only when the load, the delete and the disposal all finished
            // without an exception.
            return Unit.Value;
        }
    }
}
