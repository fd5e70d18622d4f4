/*
 * Updates an existing recipient from a DTO inside a unit of work that is nested in an event store
 * scope. The DTO is validated first. The handler then loads the recipient and queues an event when
 * PrestaB2BId or the price group id differs from the DTO. It rejects a Reference held by another
 * recipient, maps the DTO onto the entity and its references, and writes the address, company
 * detail, notification setting and recipient. Queued events are submitted only after the unit of
 * work has been completed and disposed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Events.Recipient;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Mail;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Validators.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class UpdateRecipientCommand : UserRequest<Unit>
    {
        public UpdateRecipientCommand(long id, RecipientDto recipientDto)
        {
            Id = id;
            RecipientDto = recipientDto;
        }

        public long Id { get; set; }
        public RecipientDto RecipientDto { get; set; }
    }

    public class UpdateRecipientCommandHandler : IRequestHandler<UpdateRecipientCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly AddressRepository _addressRepository;
        private readonly CompanyDetailsRepository _companyDetailsRepository;
        private readonly IEventStore _eventStore;
        private readonly SequenceHelper _sequenceHelper;
        private readonly MailTemplateRepository _mailTemplateRepository;
        private readonly RecipientNotificationSettingRepository _recipientNotificationSettingRepository;
        private readonly RecipientHelper _recipientHelper;

        public UpdateRecipientCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository, AddressRepository addressRepository, CompanyDetailsRepository companyDetailsRepository, IEventStore eventStore, SequenceHelper sequenceHelper, MailTemplateRepository mailTemplateRepository, RecipientNotificationSettingRepository recipientNotificationSettingRepository, RecipientHelper recipientHelper)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _addressRepository = addressRepository;
            _companyDetailsRepository = companyDetailsRepository;
            _eventStore = eventStore;
            _sequenceHelper = sequenceHelper;
            _mailTemplateRepository = mailTemplateRepository;
            _recipientNotificationSettingRepository = recipientNotificationSettingRepository;
            _recipientHelper = recipientHelper;
        }
        
        public async Task<Unit> Handle(UpdateRecipientCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any scope or unit of work is opened, so an invalid DTO fails
            // without touching the database.
            RecipientDtoValidator.Validate(request.RecipientDto);
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var recipient = await _recipientRepository.GetAsync(request.Id, cancellationToken);

                    // Compared before MapToRecipient overwrites the entity. The comparison is
                    // null-safe: a stored price group 5 against a DTO without one compares 5 with
                    // null and queues the event, while both missing compares null with null and
                    // queues nothing.
                    if(recipient.PrestaB2BId != request.RecipientDto.PrestaB2BId || recipient.PriceGroup?.Id != request.RecipientDto.PriceGroup?.Id)
                        scope.AppendEvents(Guid.NewGuid(), new RecipientEffectiveMaterialPriceMangedEvent(request.Id, 0L));
                    
                    // When the Reference is unchanged, the lookup can find this recipient itself,
                    // which is why a match with the same Id is allowed.
                    var existing = _recipientRepository.FindByReference(request.RecipientDto.Reference);
                    if(existing != null && existing.Id != recipient.Id)
                        throw new WmsException(Messages.ThereIsAnotherRecipientWithTheGivenCode);

                    RecipientMapper.MapToRecipient(request.RecipientDto, recipient);

                    await _recipientHelper.MapRecipientReferences(request.RecipientDto, recipient, cancellationToken);
                    
                    // Address and company detail are updated through their own repositories, in
                    // addition to the recipient update at the end.
                    await _addressRepository.UpdateAsync(recipient.Address, cancellationToken);
                    await _companyDetailsRepository.UpdateAsync(recipient.CompanyDetail, cancellationToken);

                    // A recipient without notification settings gets a new one, saved first, so
                    // the template assignment and the UpdateAsync below always have an object to
                    // work on.
                    if (recipient.NotificationSetting == null)
                    {
                        recipient.NotificationSetting = new RecipientNotificationSetting();
                        await _recipientNotificationSettingRepository.SaveAsync(recipient.NotificationSetting, cancellationToken);
                    }
                    
                    // The template is loaded by id only when the DTO names one. Every other case,
                    // including a DTO with no notification settings, clears the template to null.
                    recipient.NotificationSetting.NewOrderEmailTemplate = request.RecipientDto.NotificationSetting?.NewOrderEmailTemplate != null
                        ? await _mailTemplateRepository.LoadAsync(request.RecipientDto.NotificationSetting.NewOrderEmailTemplate.Id, cancellationToken)
                        : null;

                    await _recipientNotificationSettingRepository.UpdateAsync(recipient.NotificationSetting, cancellationToken);

                    await _recipientRepository.UpdateAsync(recipient, cancellationToken);

                    worker.Complete();
                }
                
                // Runs after the unit of work is disposed, so events are submitted only once the
                // recipient changes were completed. An exception inside the block skips it.
                await scope.Submit(cancellationToken);

            }

            return Unit.Value;
        }
    }
}
