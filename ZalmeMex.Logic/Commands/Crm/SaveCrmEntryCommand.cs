/*
 * Creates a CRM entry and makes it its recipient's latest one. The DTO is mapped onto a new
 * entity, the recipient is loaded by the id in the DTO, and the creator is loaded from the
 * requesting user. The entry is stamped with the current time and saved, and then it is set as the
 * recipient's LastCrmEntry. The new entry's id is returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Crm;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Crm;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.Logic.Commands.Crm
{
    /// <summary>
    /// The result is the id of the newly saved entry.
    /// </summary>
    public class SaveCrmEntryCommand : UserRequest<long>
    {
        public CrmEntryDto Dto { get; }
        
        public SaveCrmEntryCommand(CrmEntryDto dto)
        {
            Dto = dto;
        }
    }

    public class SaveCrmEntryCommandHandler : IRequestHandler<SaveCrmEntryCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly RecipientRepository _recipientRepository;

        public SaveCrmEntryCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository,
            RecipientRepository recipientRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _recipientRepository = recipientRepository;
        }

        public async Task<long> Handle(SaveCrmEntryCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var crm = new CrmEntry();
                CrmEntryMapper.MapToDomain(request.Dto, crm);
                crm.Recipient = await _recipientRepository.LoadAsync(request.Dto.Recipient.Id, cancellationToken);
                // The creator comes from request.User and not from the DTO. CreationDate is set
                // here, after mapping, so any value in the DTO is overwritten.
                crm.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
                crm.CreationDate = DateTimeOffset.Now;
                // The entry is saved before the recipient is pointed at it, and its Id is read
                // after the save for the return value.
                await worker.Session.SaveAsync(crm, cancellationToken);
                crm.Recipient.LastCrmEntry = crm;
                await worker.Session.UpdateAsync(crm.Recipient, cancellationToken);
                worker.Complete();
                
                return crm.Id;
            }
        }
    }
}
