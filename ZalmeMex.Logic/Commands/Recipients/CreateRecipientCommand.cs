/*
 * Creates a new recipient from a DTO, stores it with its address, company details and notification
 * setting, and publishes creation events. The handler first validates the DTO and opens an
 * event-store scope. Inside a unit of work it rejects a reference that is already in use, builds
 * the recipient with fresh child objects, maps the DTO and its references onto them, saves the
 * children, and takes the final reference and number from the customer sequence. It then saves the
 * setting and the recipient and completes the unit of work. Events are appended only after
 * Complete and submitted after the unit of work is disposed, so a throw in the data steps skips
 * them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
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
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.Recipients
{
    /// <summary>
    /// The command's result is the id of the newly stored recipient.
    /// </summary>
    public class CreateRecipientCommand : UserRequest<long>
    {
        public CreateRecipientCommand(RecipientDto recipientDto)
        {
            RecipientDto = recipientDto;
        }

        public RecipientDto RecipientDto { get; set; }
    }

    public class CreateRecipientCommandHandler : IRequestHandler<CreateRecipientCommand, long>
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

        public CreateRecipientCommandHandler(UnitOfWorkFactory factory,
            RecipientRepository recipientRepository,
            AddressRepository addressRepository,
            CompanyDetailsRepository companyDetailsRepository,
            IEventStore eventStore,
            SequenceHelper sequenceHelper,
            MailTemplateRepository mailTemplateRepository,
            RecipientNotificationSettingRepository recipientNotificationSettingRepository,
            RecipientHelper recipientHelper)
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

        public async Task<long> Handle(CreateRecipientCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the event scope or the unit of work opens, so invalid input
            // fails without touching storage.
            RecipientDtoValidator.Validate(request.RecipientDto);
            using (IEventStoreScope scope = _eventStore.CreateScope())
            {
                Recipient model;
                using (var worker = _factory.Create())
                {
                    // The lookup uses the reference as sent, before the sequence helper rewrites
                    // it below, so uniqueness is checked against the requested reference rather
                    // than the final one.
                    model = _recipientRepository.FindByReference(request.RecipientDto.Reference);
                    if (model != null)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ItemWithReferenceExist);
                    }

                    // The address, company detail and notification setting start empty so the
                    // mapper can fill them. Each is saved on its own before the recipient, so the
                    // recipient points at objects already in the session.
                    model = new Recipient()
                    {
                        Address = new Address(),
                        CompanyDetail = new CompanyDetail(),
                        NotificationSetting = new RecipientNotificationSetting()
                    };

                    RecipientMapper.MapToRecipient(request.RecipientDto, model);
                    await _recipientHelper.MapRecipientReferences(request.RecipientDto, model, cancellationToken);

                    await _addressRepository.SaveAsync(model.Address, cancellationToken);
                    await _companyDetailsRepository.SaveAsync(model.CompanyDetail, cancellationToken);

                    // The final reference is produced by the sequence helper from the requested
                    // reference, using the customer numbering; the number taken is stored in
                    // LastNumber.
                    var documentReferenceWithNr =
                        await _sequenceHelper.GetAndUpdateLastNumber(
                            new DocumentNumberDto()
                            {
                                DocumentType = DocumentType.Customer,
                            }, model.Reference);

                    // Item1 of the returned pair replaces the reference and Item2 is kept as the
                    // recipient's last number.
                    model.Reference = documentReferenceWithNr.Item1;
                    model.LastNumber = documentReferenceWithNr.Item2;


                    // When the DTO has no notification setting, or the setting has no template,
                    // the template stays null. Otherwise the template is loaded by the id given in
                    // the DTO.
                    model.NotificationSetting.NewOrderEmailTemplate = request.RecipientDto.NotificationSetting?.NewOrderEmailTemplate == null ? null : await _mailTemplateRepository.LoadAsync(request.RecipientDto.NotificationSetting.NewOrderEmailTemplate.Id, cancellationToken);
                    await _recipientNotificationSettingRepository.SaveAsync(model.NotificationSetting, cancellationToken);
                    await _recipientRepository.SaveAsync(model, cancellationToken);

                    worker.Complete();

                    // The extra price event is added only when PrestaB2BId is positive; zero or
                    // negative values skip it.
                    if (model.PrestaB2BId > 0)
                    {
                        scope.AppendEvents(Guid.NewGuid(), new RecipientEffectiveMaterialPriceMangedEvent(model.Id, 0L));
                    }

                    // model.Id is read here, after the recipient was saved, and the event carries
                    // it together with the requesting user's id.
                    scope.AppendEvents(Guid.NewGuid(), new RecipientCreatedEvent(model.Id, request.User.Id));
                }

                // Submit runs after the unit of work is disposed and before the id is returned.
                await scope.Submit(cancellationToken);

                return model.Id;
            }
        }
    }
}
