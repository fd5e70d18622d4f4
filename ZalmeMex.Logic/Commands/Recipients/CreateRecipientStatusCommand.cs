/*
 * Creates a recipient status from a DTO and returns its Id. The command carries only the DTO. The
 * handler maps it onto a new entity, saves it inside a unit of work, completes the unit and
 * returns the entity's Id. A SQL duplicate-key error is turned into a user-facing message.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Exceptions;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Commands.Recipients
{
    /// <summary>
    /// The long result is the Id that the new status holds after it is saved.
    /// </summary>
    public class CreateRecipientStatusCommand : UserRequest<long>
    {
        public CreateRecipientStatusCommand(RecipientStatusDto recipientStatus)
        {
            RecipientStatus = recipientStatus;
        }

        public RecipientStatusDto RecipientStatus { get; set; }
    }

    /// <summary>
    /// Creates a recipient status; a duplicate name surfaces as a database unique-key violation
    /// rather than a prior lookup.
    /// </summary>
    public class CreateRecipientStatusCommandHandler : IRequestHandler<CreateRecipientStatusCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientStatusRepository _recipientStatusRepository;

        public CreateRecipientStatusCommandHandler(UnitOfWorkFactory factory, RecipientStatusRepository recipientStatusRepository)
        {
            _factory = factory;
            _recipientStatusRepository = recipientStatusRepository;
        }

        public async Task<long> Handle(CreateRecipientStatusCommand request, CancellationToken cancellationToken)
        {
            try
            {
                // Because this using block sits inside the try, an ADO error raised while the
                // worker is disposed is also caught below, as well as one raised by SaveAsync.
                using (var worker = _factory.Create())
                {
                    var status = new RecipientStatus();
                    RecipientStatusMapper.MapToDomain(request.RecipientStatus, status);
                    await _recipientStatusRepository.SaveAsync(status, cancellationToken);
                    // If SaveAsync throws, Complete is skipped and the exception reaches the catch
                    // after the worker has been disposed.
                    worker.Complete();

                    // The Id is read before the worker is disposed; if disposal then throws, this
                    // value is discarded and the catch runs instead.
                    return status.Id;
                }
            }
            catch (GenericADOException e)
            {
                // SQL Server error 2627 is a unique-constraint violation and maps to the
                // name-exists message; any other ADO error is rethrown unchanged.
                if (e.InnerException is System.Data.SqlClient.SqlException {Number: 2627})
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.Item_with_name_exist);
                // A bare throw keeps the original stack trace of the ADO exception.
                throw;
            }
        }
    }
}
