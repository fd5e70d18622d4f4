/*
 * Builds a delivery document from a mobile request after checking it in order. The number must be
 * new, a Document delivery needs a supplier reference, and a given owner id must point at an
 * owner. A database setting can also make the owner mandatory. An optional audit document and
 * project are found in the session by number and by reference, and an audit in status New is moved
 * to InProgress in the same unit of work. The document is saved with its number sequence, the
 * sequence helper is given the device's number, and the new id is returned.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using DataModel.Common;
    using DataModel.Deliveries;
    using DataModel.Documents;
    using Common.Enums;
    using Common.Enums.Delivery;
    using Common.Exceptions;
    using Common.Settings;
    using Helpers.Documents;
    using Helpers.Users;
    using Infrastructure.DataAccess.Hibernate;
    using MediatR;
    using NHibernate.Linq;
    using Repositories.Common;
    using Repositories.Deliveries;
    using Repositories.Settings;
    using ZalmeMex.Resources;

    /// <summary>
    /// Creates a delivery document from a mobile device, using the number the device supplies.
    /// </summary>
    public class MobileCreateDeliveryDocumentCommandHandler : IRequestHandler<MobileCreateDeliveryDocumentCommand, long>
    {
        /// <summary>
        /// Supplies the unit of work whose Session also serves the audit, project and number
        /// sequence queries.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly ProjectRepository _projectRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly UserHelper _userHelper;
        /// <summary>
        /// Read on each request for the MakeOwnerRequiredInDelivery setting.
        /// </summary>
        private readonly DbSettingRepository _dbSettingRepository;

        public MobileCreateDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, SupplierRepository supplierRepository, ProjectRepository projectRepository, SequenceHelper sequenceHelper, UserHelper userHelper, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _supplierRepository = supplierRepository;
            _projectRepository = projectRepository;
            _sequenceHelper = sequenceHelper;
            _userHelper = userHelper;
            _dbSettingRepository = dbSettingRepository;
        }

        /// <summary>
        /// Returns the id of the saved document. Any exception during the checks leaves Complete
        /// unreached, so the audit status change is not completed either.
        /// </summary>
        public async Task<long> Handle(MobileCreateDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                
                // The user from the request is loaded here and becomes Creator of the new
                // document.
                var user = await _userHelper.GetUserAsync(request.User.Id);
                var document = await _deliveryDocumentRepository.FindByNumberAsync(request.DocumentNumber);
                // The number has to be unique; an existing document with that number rejects the
                // request.
                if (document != null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.DocumentNumber);
                }

                DataModel.Deliveries.Supplier supplier = null;
                // For any other type, such as Order, no supplier is looked up and Supplier stays
                // null.
                if (request.DeliveryDocumentType == DeliveryDocumentType.Document)
                {
                    if (string.IsNullOrEmpty(request.SupplierReference))
                        throw new WmsException(ErrorMessages.SupplierReferenceCannotBeEmpty);
                    // A supplier is looked up only for Document deliveries, and for those the
                    // reference must not be empty.
                    supplier = await _supplierRepository.FindByReferenceAsync(request.SupplierReference, true, cancellationToken);
                }

                DataModel.Audit.AuditDocument auditDocument = null;
                // An empty audit number leaves the document without an audit link.
                if (!string.IsNullOrEmpty(request.AuditDocumentNumber))
                {
                    // First throws when no audit document has this number, so an unknown audit
                    // number fails the whole request.
                    auditDocument = worker.Session.Query<DataModel.Audit.AuditDocument>()
                        .First(x => x.Number == request.AuditDocumentNumber);
                    // Linking a new audit document moves it to InProgress; audits in any other
                    // status are left as they are.
                    if (auditDocument.Status == Common.Enums.AuditStatus.New)
                    {
                        auditDocument.Status = Common.Enums.AuditStatus.InProgress;
                        await worker.Session.UpdateAsync(auditDocument, cancellationToken);
                    }
                }

                Project project = null;
                if (!string.IsNullOrEmpty(request.ProjectReference))
                {
                    // First throws when no project has this reference.
                    project = worker.Session.Query<Project>().First(x => x.Reference == request.ProjectReference);
                }

                DataModel.Deliveries.Supplier owner = null;
                // Without an OwnerId the owner stays null, and only the setting check below can
                // reject that.
                if (request.OwnerId.HasValue)
                {
                    owner = await _supplierRepository.GetAsync(request.OwnerId.Value, cancellationToken);
                    // A supplier found by this id that is not flagged IsOwner rejects the request,
                    // with its reference in the message.
                    if (!owner.IsOwner)
                    {
                        throw new WmsException($"{owner.Reference} is not owner!");
                    }
                }
                // The setting value has to parse as "true" or "false", or bool.Parse throws.
                if (bool.Parse(_dbSettingRepository.FindByName(DbSettingEnum.MakeOwnerRequiredInDelivery).Value) && owner== null) 
                {
                    // Example: with the setting "true" and no OwnerId the request fails here; with
                    // "false" a document without an owner is accepted.
                    throw new WmsException(ErrorMessages.OwnerIsRequired);
                }
                
                // Takes the top-level number sequence for the document type; it may be null when
                // none exists.
                var documentNumberItem = worker.Session.Query<DocumentNumber>().FirstOrDefault(x=>x.DocumentType == request.DeliveryDocumentType.ToDocumentType() && x.Parent == null);

                // Each date field (LastOperationDate, PlannedDate, CreateDate, IssueDate) takes
                // its own DateTime.Now. The document is marked available on mobile devices, with
                // source Mobile and status None.
                document = new DeliveryDocument()
                {
                    AvailableOnMobileDevices = true,
                    ClosureDate = null,
                    CorrectionDocument = null,
                    DeliveryDocumentKind = DeliveryDocumentKind.None,
                    DeliveryDocuments = null,
                    InvoiceNumber = null,
                    LastOperationDate = System.DateTime.Now,
                    Number = request.DocumentNumber,
                    Order = null,
                    Owner = owner,
                    PlannedDate = System.DateTime.Now,
                    PlannedGrossValue = null,
                    PlannedNetValue = null,
                    ProductionDocumentPosition = null,
                    Positions = null,
                    QualityCheck = null,
                    QuantityFail = false,
                    DocumentStatus = Common.Enums.Document.DocumentStatus.None,
                    DocumentType = request.DeliveryDocumentType,
                    Source = Common.Enums.Document.DocumentSource.Mobile,
                    Creator = user,
                    UserComment = request.Comment,
                    AuditDocument = auditDocument,
                    Project = project,
                    Supplier = supplier,
                    ExternalDocumentNumber = request.ExternalDocumentNumber,
                    CreateDate = System.DateTime.Now,
                    IssueDate = System.DateTime.Now,
                    DocumentNumber = documentNumberItem
                };
                
                // Saved through the repository inside the same unit of work, so it commits
                // together with the audit status change.
                await _deliveryDocumentRepository.SaveAsync(document, cancellationToken);
                // Runs after the save, passing the number the device supplied.
                await _sequenceHelper.UpdateSequenceIfOtherThenAsync(documentNumberItem, request.DocumentNumber);

                // Commits the document, the audit status change and any sequence update together.
                worker.Complete();
                // The id is read after Complete.
                return document.Id;
            }
        }
    }
}
