/*
 * Creates or updates the numbering setting attached to a document number. Within one unit of work
 * the handler loads the document number and looks for a setting row that points at it. If there is
 * none, it creates and saves one. The DTO's fields are mapped onto that setting, and each
 * reference is then replaced by an entity loaded through the Id in the DTO, or cleared to null
 * when the DTO leaves it out. The setting is updated and committed, and its own Id is returned.
 */
using MediatR;
using NHibernate.Linq;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Mail;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.SequenceService;
namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    /// <summary>
    /// Pairs the target document number Id with the setting values to apply. The handler returns
    /// the Id of the setting, not of the document number.
    /// </summary>
    public class SaveDocumentNumberSettingCommand : UserRequest<long>
    {
        public long DocumentNumberId { get; set; }
        public DocumentNumberSettingDto DocumentNumberSettingDto { get; set; }
        public SaveDocumentNumberSettingCommand(long documentNumberId, DocumentNumberSettingDto documentNumberSettingDto)
        {
            DocumentNumberId = documentNumberId;
            DocumentNumberSettingDto = documentNumberSettingDto;
        }
    }

    public class SaveDocumentNumberSettingCommandHandler : IRequestHandler<SaveDocumentNumberSettingCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly ExternalWarehouseRepository _externalWarehouseRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly PriceGroupRepository _priceGroupRepository;
        private readonly ReportTemplateRepository _reportTemplateRepository;
        private readonly MailTemplateRepository _mailTemplateRepository;
        public SaveDocumentNumberSettingCommandHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository, ExternalWarehouseRepository externalWarehouseRepository, CurrencyRepository currencyRepository, WarehouseRepository warehouseRepository, PriceGroupRepository priceGroupRepository, ReportTemplateRepository reportTemplateRepository, MailTemplateRepository mailTemplateRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
            _externalWarehouseRepository = externalWarehouseRepository;
            _currencyRepository = currencyRepository;
            _warehouseRepository = warehouseRepository;
            _priceGroupRepository = priceGroupRepository;
            _reportTemplateRepository = reportTemplateRepository;
            _mailTemplateRepository = mailTemplateRepository;
        }

        public async Task<long> Handle(SaveDocumentNumberSettingCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document number is fetched first because the setting query below matches on
                // this entity.
                var documentNumber = await _documentNumberRepository.GetAsync(request.DocumentNumberId, cancellationToken);
                // FirstOrDefault takes a single match; if several settings point at the same
                // document number, whichever the query yields first is the one changed.
                var setting = worker.Session.Query<DataModel.Documents.DocumentNumberSetting>().FirstOrDefault(x => x.DocumentNumber == documentNumber);
                if (setting == null)
                {
                    // With no setting yet, a new one bound to the document number is created and
                    // saved at once, so new and existing settings go through the same mapping and
                    // update steps below.
                    setting = new DataModel.Documents.DocumentNumberSetting { DocumentNumber = documentNumber };
                    await worker.Session.SaveAsync(setting, cancellationToken);
                }
                // Mapping runs before the reference assignments, so those assignments have the
                // last word on the fields they set.
                DocumentNumberSettingMapper.MapToDomain(request.DocumentNumberSettingDto, setting);
                // Each reference follows one pattern: a non-null DTO reference is resolved by its
                // Id through the matching repository, and a null one clears the field. For
                // example, if ExternalWarehouseIn is null in the DTO, a stored ExternalWarehouseIn
                // is removed.
                setting.ExternalWarehouseIn = request.DocumentNumberSettingDto.ExternalWarehouseIn != null ? await _externalWarehouseRepository.LoadAsync(request.DocumentNumberSettingDto.ExternalWarehouseIn.Id, cancellationToken) : null;
                setting.ExternalWarehouseOut = request.DocumentNumberSettingDto.ExternalWarehouseOut != null ? await _externalWarehouseRepository.LoadAsync(request.DocumentNumberSettingDto.ExternalWarehouseOut.Id, cancellationToken) : null;
                // The child definition points to another document number, so it is loaded from the
                // document number repository.
                setting.ChildDefinition = request.DocumentNumberSettingDto.ChildDefinition != null ? await _documentNumberRepository.LoadAsync(request.DocumentNumberSettingDto.ChildDefinition.Id, cancellationToken) : null;
                setting.Currency = request.DocumentNumberSettingDto.Currency != null ? await _currencyRepository.LoadAsync(request.DocumentNumberSettingDto.Currency.Id, cancellationToken) : null;
                // Source and destination warehouses are both resolved through the warehouse
                // repository, and nothing here stops them from naming the same Id.
                setting.SourceWarehouse = request.DocumentNumberSettingDto.SourceWarehouse != null ? await _warehouseRepository.LoadAsync(request.DocumentNumberSettingDto.SourceWarehouse.Id, cancellationToken) : null;
                setting.DestinationWarehouse = request.DocumentNumberSettingDto.DestinationWarehouse != null ? await _warehouseRepository.LoadAsync(request.DocumentNumberSettingDto.DestinationWarehouse.Id, cancellationToken) : null;
                // The movement, outcome order, outcome and income definitions all point to other
                // document numbers, so they are loaded the same way as the child definition.
                setting.MovementDocumentDefinition = request.DocumentNumberSettingDto.MovementDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(request.DocumentNumberSettingDto.MovementDocumentDefinition.Id, cancellationToken) : null;
                setting.OutcomeOrderDocumentDefinition = request.DocumentNumberSettingDto.OutcomeOrderDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(request.DocumentNumberSettingDto.OutcomeOrderDocumentDefinition.Id, cancellationToken) : null;
                setting.OutcomeDocumentDefinition = request.DocumentNumberSettingDto.OutcomeDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(request.DocumentNumberSettingDto.OutcomeDocumentDefinition.Id, cancellationToken) : null;
                setting.IncomeDocumentDefinition = request.DocumentNumberSettingDto.IncomeDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(request.DocumentNumberSettingDto.IncomeDocumentDefinition.Id, cancellationToken) : null;
                setting.InvoiceMailTemplate = request.DocumentNumberSettingDto.InvoiceMailTemplate != null ? await _mailTemplateRepository.LoadAsync(request.DocumentNumberSettingDto.InvoiceMailTemplate.Id, cancellationToken) : null;
                setting.ProductionPriceGroup = request.DocumentNumberSettingDto.ProductionPriceGroup != null ? await _priceGroupRepository.LoadAsync(request.DocumentNumberSettingDto.ProductionPriceGroup.Id, cancellationToken) : null;
                // Unlike the other references, the default report template is set only when the
                // DTO carries a template with a nonzero Id. In every other case the stored template
                // is left as it is, including when the DTO sends null.
                if (request.DocumentNumberSettingDto.DefaultReportTemplate != null && request.DocumentNumberSettingDto.DefaultReportTemplate.Id != 0)
                {
                    setting.DefaultReportTemplate = await _reportTemplateRepository.LoadAsync(request.DocumentNumberSettingDto.DefaultReportTemplate.Id, cancellationToken);
                }
                // The update goes through the worker's session directly and is committed by
                // Complete on the next line.
                await worker.Session.UpdateAsync(setting, cancellationToken);
                worker.Complete();
                // For a newly created setting, this is the Id it received when it was saved above.
                return setting.Id;
            }
        }
    }
}
