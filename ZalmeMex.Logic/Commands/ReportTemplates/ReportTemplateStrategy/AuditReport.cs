/*
 * Builds the data objects for a PDF audit report. Each requested audit document is loaded, mapped
 * to a DTO and filled with its outgoing and incoming positions, both item by item and summed per
 * material. The four position lists are laid out one after another on report pages that share a
 * single running element counter. Each later list therefore starts on the page where the previous
 * one stopped and fills that page's free rows first. Totals are then taken from the item lists,
 * and the documents are returned sorted by creation date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Audits;
using ZalmeMex.Logic.Repositories.Audit;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// Report strategy for audit documents: the repository supplies the documents and the mediator
    /// supplies their positions through queries.
    /// </summary>
    public class AuditReport : ITemplateStrategy, IHelper
    {
        private readonly AuditDocumentRepository _auditDocumentRepository;
        private readonly IMediator _mediator;

        public AuditReport(AuditDocumentRepository auditDocumentRepository, IMediator mediator)
        {
            _auditDocumentRepository = auditDocumentRepository;
            _mediator = mediator;
        }

        /// <summary>
        /// request.ItemIdList holds the audit document ids, and the given site is set on every
        /// returned DTO. The worker parameter is not used here.
        /// </summary>
        public async Task<ICollection<dynamic>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker,
            CancellationToken cancellationToken)
        {
            // IncludeAllId is false, so the filter is limited to the ids from the request.
            var documents = await _auditDocumentRepository.FindAllAsync(new AuditDocumentFilterDto
                                                                                               {
                                                                                                   IdList = request.ItemIdList.ToList(),
                                                                                                   IncludeAllId = false
                                                                                               });
            var documentsDto = new List<AuditDocumentDto>();
            foreach (var document in documents)
            {
                var documentDto = AuditDocumentMapper.MapToDto(document, false);
                // The four position lists start empty and are filled only by the paging loops
                // below.
                documentDto.PositionsIn = new List<AuditDocumentPositionDto>();
                documentDto.PositionsItemIn = new List<AuditDocumentPositionDto>();
                documentDto.PositionsItemOut = new List<AuditDocumentPositionDto>();
                documentDto.PositionsOut = new List<AuditDocumentPositionDto>();
                documentDto.Site = site;
                
                var inAuditDocumentsDtoItems = await _mediator.Send( new AuditInPositionItemsOfDocumentQuery(document.Id), cancellationToken);
                // Grupowane po mat wejsciowym    
                var groupBy = inAuditDocumentsDtoItems.GroupBy(x => x.MaterialReference).Select(g => g.First().Clone()).ToList();
                // Each group's representative, taken from Clone of the group's first item, gets
                // the sums of Quantity, WeightNet and WeightTara over every incoming item with the
                // same MaterialReference. For example, two items of one material with quantities 3
                // and 5 give one row with quantity 8.
                foreach (var posIn in groupBy)
                {
                    posIn.Quantity = inAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posIn.MaterialReference).Sum(x => x.Quantity);
                    posIn.WeightNet = inAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posIn.MaterialReference).Sum(x => x.WeightNet);
                    posIn.WeightTara = inAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posIn.MaterialReference).Sum(x => x.WeightTara);
                }
                
                // Outgoing items are grouped by material and summed the same way as incoming ones.
                var outAuditDocumentsDtoItems = await _mediator.Send(new AuditOutPositionItemsOfDocumentQuery(document.Id), cancellationToken);
                var outGroup= outAuditDocumentsDtoItems.GroupBy(x => x.MaterialReference).Select(g => g.First().Clone()).ToList();
                foreach (var posOut in outGroup)
                {
                    posOut.Quantity = outAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posOut.MaterialReference).Sum(x => x.Quantity);
                    posOut.WeightNet = outAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posOut.MaterialReference).Sum(x => x.WeightNet);
                    posOut.WeightTara = outAuditDocumentsDtoItems.Where(x=>x.MaterialReference == posOut.MaterialReference).Sum(x => x.WeightTara);
                }
                
                // These id lists fix the order in which each section is paged. Each row is later
                // found again by its id and cloned before Page and No are set on it.
                var outAuditDocumentsDtoItemsTmp = outAuditDocumentsDtoItems.Select(x => x.Id).ToList();
                var inAuditDocumentsDtoItemsTmp = inAuditDocumentsDtoItems.Select(x => x.Id).ToList();
                var documentDtoItems = groupBy.Select(x => x.Id).ToList();
                var outGroupTmp = outGroup.Select(x => x.Id).ToList();
                
                // page and elementNumber are shared by all four sections, so page breaks carry
                // across section boundaries.
                int page = 0;
                int elementNumber = 0;
                do
                {
                    // Outgoing items fill pages of MultiPageFirstListItemsMaxCount rows, numbered
                    // from 1. page advances after every full page, so the next pass skips the rows
                    // already placed. With an empty list the loop body runs once and adds nothing.
                    foreach (var itemId in outAuditDocumentsDtoItemsTmp.Skip(reportTemplate.MultiPageFirstListItemsMaxCount * page).Take(reportTemplate.MultiPageFirstListItemsMaxCount))
                    {
                        var doc = outAuditDocumentsDtoItems.First(x => x.Id == itemId).Clone();
                        doc.Page = page;
                        elementNumber = ++elementNumber;
                        doc.No = elementNumber;

                        if (elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        {
                            page++;
                        }

                        documentDto.PositionsItemOut.Add(doc);
                    }
                } while (elementNumber != outAuditDocumentsDtoItemsTmp.Count());

                // missing is the number of rows already on the current page. For example, with a
                // maximum of 10 and 13 outgoing items, pages 0 and 1 hold 10 and 3 rows. missing
                // is then 3, and the first pass over the grouped list takes 7 rows to finish page
                // 1.
                int missing = elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount;
                int e = 0;
                do
                {
                    foreach (var itemId in outGroupTmp.Skip(e).Take(reportTemplate.MultiPageFirstListItemsMaxCount - missing))
                    {
                        var doc = outGroup.First(x => x.Id == itemId).Clone();
                        doc.Page = page;
                        e++;
                        elementNumber++;
                        // No restarts from 1 in each section, while elementNumber keeps counting
                        // across sections for page breaks.
                        doc.No = e;

                        if (elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        {
                            page++;
                        }

                        documentDto.PositionsOut.Add(doc);
                    }

                    // After the first pass the current page is full, so later passes take whole
                    // pages.
                    missing = 0;
                } while (e != outGroupTmp.Count);

                e = 0;
                // Incoming items continue on the page where the outgoing summary ended, using the
                // same partial-page rule.
                missing = elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount;
                do
                {
                    foreach (var itemId in inAuditDocumentsDtoItemsTmp.Skip(e).Take(reportTemplate.MultiPageFirstListItemsMaxCount - missing))
                    {
                        var doc = inAuditDocumentsDtoItems.First(x => x.Id == itemId).Clone();
                        doc.Page = page;
                        e++;
                        elementNumber++;
                        doc.No = e;

                        if (elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        {
                            page++;
                        }

                        documentDto.PositionsItemIn.Add(doc);
                    }

                    missing = 0;
                } while (e != inAuditDocumentsDtoItemsTmp.Count);

                e = 0;
                // The incoming per-material summary is laid out last, after the incoming items.
                missing = elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount;
                do
                {
                    foreach (var itemId in documentDtoItems.Skip(e).Take(reportTemplate.MultiPageFirstListItemsMaxCount - missing))
                    {
                        var doc = groupBy.First(x => x.Id == itemId).Clone();
                        doc.Page = page;
                        e++;
                        elementNumber++;
                        doc.No = e;

                        if (elementNumber % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        {
                            page++;
                        }

                        documentDto.PositionsIn.Add(doc);
                    }

                    missing = 0;
                } while (e != documentDtoItems.Count);
                
                // Totals are taken from the individual item lists, not from the grouped summaries.
                documentDto.TotalQuantityOut = documentDto.PositionsItemOut.Sum(x => x.Quantity);
                documentDto.TotalQuantityIn = documentDto.PositionsItemIn.Sum(x => x.Quantity);
                
                // Rows without a weight are left out, and an absent sum becomes 0.
                documentDto.TotalWeightNetOut = documentDto.PositionsItemOut.Where(x => x.WeightNet != null).Sum(x => x.WeightNet) ?? 0;
                documentDto.TotalWeightNetIn = documentDto.PositionsItemIn.Where(x => x.WeightNet != null).Sum(x => x.WeightNet) ?? 0;
                documentDto.TotalWeightTaraOut = documentDto.PositionsItemOut.Where(x => x.WeightTara != null).Sum(x => x.WeightTara) ?? 0;
                documentDto.TotalWeightTaraIn = documentDto.PositionsItemIn.Where(x => x.WeightTara != null).Sum(x => x.WeightTara) ?? 0;
                // Total weight for each direction is its net weight plus its tara weight.
                documentDto.TotalWeightIn = documentDto.TotalWeightNetIn + documentDto.TotalWeightTaraIn;
                documentDto.TotalWeightOut = documentDto.TotalWeightNetOut + documentDto.TotalWeightTaraOut;

                
                documentsDto.Add(documentDto);
            }

            // Documents are returned in creation-date order, whatever the order of the requested
            // ids, and are cast to object for the dynamic collection.
            return documentsDto.OrderBy(x => x.CreateDate).Select(x => (object)x).ToList();
        }
    }
}
