/*
 * Updates a recipient type from its DTO: the type is loaded by id, the DTO is mapped onto it and
 * the result is written back inside a unit of work. Duplicate-key failures reported by SQL Server
 * surface as a "name exists" error, matching the type's create handler.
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
    public class UpdateRecipientTypeCommand : UserRequest<Unit>
    {
        public UpdateRecipientTypeCommand(long id, RecipientTypeDto recipientTypeDto)
        {
            Id = id;
            RecipientType = recipientTypeDto;
        }

        public long Id { get; set; }
        public RecipientTypeDto RecipientType { get; set; }
    }

    public class UpdateRecipientTypeCommandHandler : IRequestHandler<UpdateRecipientTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientTypeRepository _recipientTypeRepository;

        public UpdateRecipientTypeCommandHandler(UnitOfWorkFactory factory, RecipientTypeRepository recipientTypeRepository)
        {
            _factory = factory;
            _recipientTypeRepository = recipientTypeRepository;
        }
        
        public async Task<Unit> Handle(UpdateRecipientTypeCommand request, CancellationToken cancellationToken)
        {
            try
            {
                using (var worker = _factory.Create())
                {
                    var model = await _recipientTypeRepository.GetAsync(request.Id, cancellationToken);

                    RecipientTypeMapper.MapToDomain(request.RecipientType, model);

                    await _recipientTypeRepository.UpdateAsync(model, cancellationToken);
                    
                    // Completion comes after UpdateAsync. The return sits inside the using, so the
                    // unit of work is disposed before the value reaches the caller.
                    worker.Complete();

                    return Unit.Value;
                }
            }
            catch (GenericADOException e)
            {
                var sqlEx = e.InnerException as SqlException;
                // Only a GenericADOException wrapping SqlException number 2627, a primary key or
                // unique constraint violation, is translated. Other exception types are not caught
                // at all, and other database errors are rethrown with their stack kept.
                if (sqlEx != null && sqlEx.Number == 2627)
                {
                    throw new WmsException(ErrorMessages.Item_with_name_exist);
                }

                throw;
            }
            
        }
    }
}
