/*
 * Builds the data objects for a shipping document PDF report. The requested documents are loaded,
 * mapped to DTOs, and given the current site, a freshly loaded recipient and the planned net and
 * gross values. GetObjects drives the flow: it calls GetShippingDocument to load the entities and
 * GetShippingDocumentDto to map them. It then looks up each DTO's entity in the loaded list by id
 * to map its positions and connected services. For pick-by-scan delivery templates, it loads the
 * position items from the item repository, merges them per logistic unit into the document's
 * Items, and then empties the positions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using SiteDto = ZalmeMex.ServiceInterfaces.TopologyService.SiteDto;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    public class ShippingReport : ITemplateStrategy, IHelper
    {
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;


        public ShippingReport(ShippingDocumentRepository shippingDocumentRepository,
            RecipientRepository recipientRepository,
            ShippingPositionItemRepository shippingPositionItemRepository)
        {
            _shippingDocumentRepository = shippingDocumentRepository;
            _recipientRepository = recipientRepository;
            _shippingPositionItemRepository = shippingPositionItemRepository;
        }

        /// <summary>
        /// Returns one ShippingDocumentDto per loaded document, boxed as object and ordered by
        /// CreateDate. Requested ids the repository does not find produce no entry.
        /// </summary>
        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate, ServiceInterfaces.TopologyService.SiteDto site, Infrastructure.DataAccess.Hibernate.UnitOfWorkItem worker,
            CancellationToken cancellationToken)
        {
            var shippingDocumentList = await GetShippingDocument(request.ItemIdList.ToList());
            var shippingDocumentListDto = GetShippingDocumentDto(shippingDocumentList);
            foreach (var itemShipping in shippingDocumentListDto)
            {
                // Items is rebuilt from scratch for each document so the merge below starts empty.
                itemShipping.Items = new List<ShippingPositionItemDto>();
                var filter = new ShippingDocumentPositionFilterDto {FetchAll = true, IdList = request.ItemIdList.ToList()};

                // The recipient left by the mapper is replaced by the repository's recipient with
                // the same Reference, mapped with all details. A null recipient stays null.
                itemShipping.Recipient = itemShipping.Recipient == null
                    ? null
                    : RecipientMapper.MapToDto(_recipientRepository.FindByReference(itemShipping.Recipient.Reference),
                        new RecipientFilterDto {FetchAll = true});
                itemShipping.Site = site;
                // Positions come from the loaded entity with the same id, mapped with the position
                // filter.
                itemShipping.Positions = shippingDocumentList
                    .FirstOrDefault(id => id.Id == itemShipping.Id)?.Positions
                    .Select(i => i.MapToDto(filter)).ToList();
                itemShipping.ConnectedServices = shippingDocumentList.FirstOrDefault(x => x.Id == itemShipping.Id)
                    ?.ConnectedServices
                    .Select(i => i.MapToDto()).ToList();
                // The report uses the planned values as the net and gross totals.
                itemShipping.NetValue = itemShipping.PlannedNetValue;
                itemShipping.GrossValue = itemShipping.PlannedGrossValue;

                // shippingPosition numbers positions from 0 in list order. itemPosition numbers
                // merged items across all positions of this document and restarts at 0 for each
                // document.
                var shippingPosition = 0;
                var itemPosition = 0;
                foreach (var shippingPositionNo in itemShipping.Positions)
                {
                    shippingPositionNo.No = shippingPosition;
                    shippingPosition++;
                    // Only pick-by-scan delivery templates load items. For other templates the
                    // loop just numbers the positions.
                    if (reportTemplate.ReportDataType != ReportDataType.PickByScanDelivery) continue;
                    shippingPositionNo.Items = new List<ShippingPositionItemDto>();
                    var shippingDocumentPosition = shippingDocumentList
                        .FirstOrDefault(b => b.Id == itemShipping.Id)?.Positions
                        .FirstOrDefault(u => u.Id == shippingPositionNo.Id);
                    // The items are loaded for the entity position matching this DTO position's
                    // id.
                    foreach (var item in (await _shippingPositionItemRepository
                            .FindItemsOfPositionAsync(shippingDocumentPosition))
                        .Select(p => p.MapToDto(new ShippingPositionItemFilterDto {FetchAll = true})).ToList())
                    {
                        item.No = itemPosition;
                        // Items that share a LogisticUnitReference are merged into the first
                        // entry, adding quantities, and the counter advances only for new entries.
                        // For example, items (LU1, 2) and (LU2, 1) in one position and (LU1, 3) in
                        // the next give LU1 No 0 quantity 5 and LU2 No 1 quantity 1.
                        var listItem =
                            itemShipping.Items.FirstOrDefault(x => x.LogisticUnitReference == item.LogisticUnitReference);
                        if (listItem != null)
                        {
                            listItem.Quantity += item.Quantity;
                        }
                        else
                        {
                            itemShipping.Items.Add(item);
                            itemPosition++;
                        }
                    }
                }

                // For pick-by-scan delivery the report is driven by the merged Items, so the
                // positions are cleared once they have served to load the items.
                if (reportTemplate.ReportDataType == ReportDataType.PickByScanDelivery)
                {
                    itemShipping.Positions = new List<ShippingDocumentPositionDto>();
                }
            }

            return shippingDocumentListDto.OrderBy(x => x.CreateDate).Select<ShippingDocumentDto, object>(x => x)
                .ToList();
        }

        /// <summary>
        /// Loads the documents whose ids are in the list, with FetchAll set.
        /// </summary>
        private async Task<IList<ShippingDocument>> GetShippingDocument(List<long> ids)
        {
            return await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
            {
                FetchAll = true,
                IncludeAllId = false,
                IdList = ids
            });
        }

        private IList<ShippingDocumentDto> GetShippingDocumentDto(IList<ShippingDocument> documents)
        {
            var shippingDocumentDtos = new List<ShippingDocumentDto>();
            var filter = new ShippingDocumentFilterDto()
               {FetchAll = true};
            foreach (var document in documents)
            {
                // ConnectedServices is mapped explicitly only when the entity has at least one.
                // Otherwise the DTO keeps what MapToDto produced.
                var shippingDocumentDto = document.MapToDto(filter);
                if (document.ConnectedServices != null && document.ConnectedServices.Any())
                    shippingDocumentDto.ConnectedServices = document.ConnectedServices
                        .Select(x => x.MapToDto()).ToList();

                shippingDocumentDtos.Add(shippingDocumentDto);
            }

            return shippingDocumentDtos;
        }
    }
}
