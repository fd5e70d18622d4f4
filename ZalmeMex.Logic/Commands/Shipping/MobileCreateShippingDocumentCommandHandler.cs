/*
 * Creates a shipping document on behalf of a mobile device user and returns its id. Inside a unit
 * of work, it rejects a number that already exists and requires a recipient for standard supply.
 * It also links an optional audit document, setting an active one to in progress, and an optional
 * project. Then it saves the document, linking it to the top-level numbering record for its type,
 * and updates that sequence. The creation event is appended and submitted only after the unit of
 * work has been disposed. An exception inside the unit of work therefore means no event is sent.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Audit;
using NHibernate.Linq;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Shipping;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class MobileCreateShippingDocumentCommandHandler : IRequestHandler<MobileCreateShippingDocumentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly ProjectRepository _projectRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly UserHelper _userHelper;

        private readonly IEventStore _eventStore;

        public MobileCreateShippingDocumentCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, RecipientRepository recipientRepository, ProjectRepository projectRepository, SequenceHelper sequenceHelper, UserHelper userHelper, IEventStore eventStore)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _recipientRepository = recipientRepository;
            _projectRepository = projectRepository;
            _sequenceHelper = sequenceHelper;
            _userHelper = userHelper;
            _eventStore = eventStore;
        }

        public async Task<long> Handle(MobileCreateShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            ShippingDocument document;

            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false, true))
                {
                    var user = await _userHelper.GetUserAsync(request.User.Id);

                    // The number must be unique among shipping documents. If it is taken, the
                    // request fails before anything is written.
                    document = _shippingDocumentRepository.FindByNumber(request.DocumentNumber);
                    if (document != null)
                    {
                        throw new WmsException(
                            ErrorMessages.DocumentWithNumber0AlreadyExists, request.DocumentNumber);
                    }

                    Recipient recipient = null;
                    // Recipient is resolved only for StandardSupply. Other types are saved with no
                    // recipient.
                    if (request.ShippingDocumentType == ShippingDocumentType.StandardSupply)
                    {
                        if (string.IsNullOrEmpty(request.RecipientReference))
                        {
                            throw new WmsException(ErrorMessages.RecipientReferenceCannotBeEmpty);
                        }
                        recipient = await _recipientRepository.FindByReferenceAsync(request.RecipientReference, true, cancellationToken);

                    }

                    AuditDocument auditDocument = null;
                    if (!string.IsNullOrEmpty(request.AuditDocumentNumber))
                    {
                        // First throws when no audit document has this number. Only an Active
                        // audit moves to InProgress; other statuses are left unchanged.
                        auditDocument = worker.Session.Query<AuditDocument>().First(x =>
                            x.Number == request.AuditDocumentNumber);

                        if (auditDocument.Status == AuditStatus.Active)
                        {
                            auditDocument.Status = AuditStatus.InProgress;
                            worker.Session.Update(auditDocument);
                        }
                    }

                    Project project = null;
                    if (!string.IsNullOrEmpty(request.ProjectReference))
                    {
                        project = await _projectRepository.FindByReferenceAsync(request.ProjectReference);
                    }

                    // The shipping type is mapped to its general document type and compared as an
                    // int. Only a record with no parent qualifies. If none exists, null is stored
                    // and also passed to the sequence update.
                    var documentNumberItem = worker.Session.Query<DocumentNumber>().FirstOrDefault(x => (int)x.DocumentType == (int)EnumConverter.ToDocumentType(request.ShippingDocumentType) && x.Parent == null);

                    document = new ShippingDocument
                    {
                        AvailableOnMobileDevices = true,
                        ClosureDate = null,
                        CorrectionDocument = null,
                        LastOperationDate = DateTime.Now,
                        Number = request.DocumentNumber,
                        Order = null,
                        Owner = null,
                        PlannedDate = DateTime.Now,
                        CreateDate = DateTime.Now,
                        IssueDate = DateTime.Now,
                        PlannedGrossValue = null,
                        PlannedNetValue = null,
                        ProductionDocumentPosition = null,
                        Positions = null,
                        DocumentType = request.ShippingDocumentType,
                        DocumentStatus = DocumentStatus.InProgress,
                        UserComment = request.Comment,
                        Source = DocumentSource.MobileDevice,
                        AuditDocument = auditDocument,
                        Project = project,
                        Recipient = recipient,
                        ExternalDocumentNumber = request.ExternalDocumentNumber,
                        DocumentNumber = documentNumberItem,
                        Creator = user
                    };

                    // The document is saved before the sequence update, and both happen before
                    // Complete, so they are completed together.
                    await _shippingDocumentRepository.SaveAsync(document, cancellationToken);

                    await _sequenceHelper.UpdateSequenceIfOtherThenAsync(documentNumberItem, request.DocumentNumber);

                    worker.Complete();
                }
          
                // The event carries the user id and the id assigned on save. It is appended under
                // a new Guid.
                scope.AppendEvents(System.Guid.NewGuid(), new ShippingDocumentCreatedEvent(request.User.Id, document.Id));
                await scope.Submit(cancellationToken);
            }


            return document.Id;
        }
    }
}
