/*
 * Updates a recipient status from its DTO in one unit of work: the entity is loaded by id, the DTO
 * is mapped onto it and the result is written back. A database error whose SQL Server cause is a
 * duplicate key becomes a "name exists" error for the user, and every other such error is
 * rethrown.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Exceptions;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class UpdateRecipientStatusCommand : UserRequest<Unit>
    {
        public UpdateRecipientStatusCommand(long id, RecipientStatusDto recipientStatus)
        {
            Id = id;
            RecipientStatus = recipientStatus;
        }

        public long Id { get; set; }
        /// <summary>
        /// Get-only, so it is fixed at construction, while Id keeps a public setter.
        /// </summary>
        public RecipientStatusDto RecipientStatus { get; }
    }
    
    public class UpdateRecipientStatusCommandHandler : IRequestHandler<UpdateRecipientStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientStatusRepository _recipientStatusRepository;

        public UpdateRecipientStatusCommandHandler(UnitOfWorkFactory factory, RecipientStatusRepository recipientStatusRepository)
        {
            _factory = factory;
            _recipientStatusRepository = recipientStatusRepository;
        }
        
        public async Task<Unit> Handle(UpdateRecipientStatusCommand request, CancellationToken cancellationToken)
        {
            // The try encloses the whole using block. A duplicate key raised while the unit of
            // work is completed or disposed is therefore caught, as well as one raised by
            // UpdateAsync.
            try
            {
                using (var worker = _factory.Create())
                {
                    var model = await _recipientStatusRepository.GetAsync(request.Id, cancellationToken);

                    RecipientStatusMapper.MapToDomain(request.RecipientStatus, model);

                    await _recipientStatusRepository.UpdateAsync(model, cancellationToken);
                    
                    worker.Complete();

                    return Unit.Value;
                }
            }
            catch (GenericADOException e)
            {
                var sqlEx = e.InnerException as SqlException;
                // Error 2627 is SQL Server's violation of a primary key or unique constraint. Any
                // other inner exception, or none, falls through to the bare rethrow.
                if (sqlEx != null && sqlEx.Number == 2627)
                {
                    throw new WmsException(ErrorMessages.Item_with_name_exist);
                }

                throw;
            }
            
            
        }
    }
}
