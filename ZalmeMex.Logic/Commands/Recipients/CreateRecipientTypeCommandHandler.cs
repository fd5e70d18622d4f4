/*
 * Creates a recipient type from the DTO carried by the request and returns the new row's id, all
 * within one unit of work. A duplicate key reported by SQL Server becomes a user-facing "name
 * exists" error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Validators;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class CreateRecipientTypeCommandHandler : IRequestHandler<CreateRecipientTypeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientTypeRepository _recipientTypeRepository;

        public CreateRecipientTypeCommandHandler(UnitOfWorkFactory factory, RecipientTypeRepository recipientTypeRepository)
        {
            _factory = factory;
            _recipientTypeRepository = recipientTypeRepository;
        }

        public async Task<long> Handle(CreateRecipientTypeCommand request, CancellationToken cancellationToken)
        {
            try
            {
                using (var worker = _factory.Create())
                {
                    var type = new RecipientType();
                    RecipientTypeMapper.MapToDomain(request.RecipientType, type);

                    await _recipientTypeRepository.SaveAsync(type, cancellationToken);

                    worker.Complete();

                    // Read after SaveAsync and Complete, so it holds the identifier the save gave
                    // the new entity.
                    return type.Id;
                }
            }
            catch (NHibernate.Exceptions.GenericADOException e)
            {
                var sqlEx = e.InnerException as System.Data.SqlClient.SqlException;
                // SQL Server error 2627 is a violation of a primary key or unique constraint. Any
                // other database error is rethrown unchanged by the bare throw.
                if (sqlEx != null && sqlEx.Number == 2627)
                {
                    throw new WmsException(ErrorMessages.Item_with_name_exist);
                }

                throw;
            }
            
        }
    }
}
