/*
 * Builds the data rows for shipping-advice PDF reports. GetObjects reads the template's report
 * data type and chooses a shipping order and either a per-document build or a combined build. Both
 * builds send a PreviewShippingDocumentWithUnitsQuery through the mediator for every id in
 * request.ItemIdList. They then flatten the advised logistic units into numbered
 * ShippingPositionItemDto rows. The per-document build first merges positions that share a
 * material and reloads the full recipient. The collective build gathers every document into one
 * and sums quantities per logistic unit reference.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// Report strategy whose GetObjects results are shipping document DTOs boxed as objects.
    /// </summary>
    public class ShippingAdvisedLogisticUnitsReport : ITemplateStrategy, IHelper
    {
        private readonly IMediator _mediator;
        private readonly RecipientRepository _recipientRepository;

        public ShippingAdvisedLogisticUnitsReport(IMediator mediator, RecipientRepository recipientRepository)
        {
            _mediator = mediator;
            _recipientRepository = recipientRepository;
        }

        public async Task<ICollection<object>> GetObjects(
            PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate, SiteDto site,
            UnitOfWorkItem worker,
            CancellationToken cancellationToken)
        {
            // Any other data type returns null rather than an empty list, so callers must handle
            // null.
            switch (reportTemplate.ReportDataType)
                {
                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGoodsAscending:
                    // The ascending types pass ExpirationDateSlow, the descending types pass
                    // ExpirationDateFast, and the plain types pass ImportDate. Each then takes
                    // either the per-document path or the collective path.
                    return (await ShippingStrategy(site, request, ShippingOrder.ExpirationDateSlow)).Select(x => (object)x).ToList();

                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGoodsAscendingCollectively:
                    return (await ShippingStrategyCollectively(site,request, ShippingOrder.ExpirationDateSlow)).Select(x => (object)x)
                        .ToList();

                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGoodsDescending:
                    return (await ShippingStrategy(site,request, ShippingOrder.ExpirationDateFast)).Select(x => (object)x).ToList();

                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGoodsDescendingCollectively:
                    return (await ShippingStrategyCollectively(site,request, ShippingOrder.ExpirationDateFast)).Select(x => (object)x)
                        .ToList();

                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGood:
                    return (await ShippingStrategy(site,request, ShippingOrder.ImportDate)).Select(x => (object)x).ToList();

                case Common.Enums.Reports.ReportDataType.DocumentShippingAdvisedGoodCollectively:
                    return (await ShippingStrategyCollectively(site,request, ShippingOrder.ImportDate)).Select(x => (object)x).ToList();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns one document per requested item id, in the order of ItemIdList.
        /// </summary>
        async Task<ICollection<ShippingDocumentDto>> ShippingStrategy(SiteDto site,PrepareGeneratePdfReportCommand request, ShippingOrder shippingOrder)
        {
            // The same parameters are reused for every query, and AllowExpired lets the adviser
            // include expired units.
            var logisticUnitAdviserParamsDto = new LogisticUnitAdviserParamsDto
            {
                ShippingOrder = shippingOrder,
                AllowExpired = true
            };

            var shippingDocuments = new List<ShippingDocumentDto>();

            foreach (var shippingDocumentItemId in request.ItemIdList)
            {
                var document = await _mediator.Send(new PreviewShippingDocumentWithUnitsQuery(shippingDocumentItemId,
                    logisticUnitAdviserParamsDto));
                // Must run before the loop below, which reads Positions and expects one position
                // per material id.
                GroupSameMaterialPositions(document);
                // Numbering restarts at zero for each document and runs across all of its
                // positions.
                int no = 0;
                // Any items returned by the query are discarded, and Items is rebuilt from the
                // logistic units alone.
                document.Items = new List<ShippingPositionItemDto>();
                document.Site = site;
                // The query's recipient is replaced by the full recipient found by its reference,
                // so Recipient and its Reference must be set.
                document.Recipient= RecipientMapper.MapToDto(_recipientRepository.FindByReference(document.Recipient.Reference), new RecipientFilterDto
                {
                    FetchAll = true
                });
                // Rows follow material name order, not query order. For example, with position B
                // holding two units and position A holding one, A's unit gets No 0 and B's units
                // get 1 and 2.
                foreach (var position in document.Positions.OrderBy(x => x.Material.Name))
                {
                    foreach (var unit in position.LogisticUnits)
                    {
                        var newItem = new ShippingPositionItemDto
                        {
                            No = no,
                            LogisticUnitReference = unit.Reference,
                            Quantity = unit.ShippingQuantity.GetValueOrDefault(),
                            PlaceReference = unit.PlaceReference,
                            ShippingDocumentPosition = position,
                            MeasurementUnit = position.Unit,
                            Owner = unit.Owner
                        };
                        document.Items.Add(newItem);
                        no++;
                    }
                }

                // Positions are dropped once flattened, and each row keeps its own position
                // through ShippingDocumentPosition.
                document.Positions = null;
                shippingDocuments.Add(document);
            }

            return shippingDocuments;
        }

        /// <summary>
        /// Merges positions by Material.Id, keeping the first position of each material in
        /// first-seen order and folding later ones into it in place.
        /// </summary>
        void GroupSameMaterialPositions(ShippingDocumentDto shippingDocumentDto)
        {
            var positionWithoutMaterialDuplicateds = new List<ShippingDocumentPositionDto>();
            foreach (var position in shippingDocumentDto.Positions)
            {
                var duplicatedMaterialPosition
                    = positionWithoutMaterialDuplicateds.FirstOrDefault(x => x.Material.Id == position.Material.Id);
                if (duplicatedMaterialPosition == null)
                {
                    positionWithoutMaterialDuplicateds.Add(position);
                    continue;
                }
                // Planned quantities add up, so 5 and 3 for the same material become 8.
                duplicatedMaterialPosition.PlannedQuantity = duplicatedMaterialPosition.PlannedQuantity + position.PlannedQuantity;
                // The lists are created on demand so that units can be merged into a kept position
                // whose lists were null.
                if (duplicatedMaterialPosition.Items == null) duplicatedMaterialPosition.Items = new List<ShippingPositionItemDto>();
                if (duplicatedMaterialPosition.LogisticUnits == null) duplicatedMaterialPosition.LogisticUnits = new List<LogisticUnitDto>();

                if (position.Items != null) 
                foreach (var item in position.Items)
                {
                    // An item with a logistic unit reference already on the kept position adds its
                    // quantity to that item, while a new reference appends the item object itself.
                    var duplicatedLogisticUnit = duplicatedMaterialPosition.Items.FirstOrDefault(x =>
                        x.LogisticUnitReference == item.LogisticUnitReference);
                    if (duplicatedLogisticUnit == null)
                    {
                        duplicatedMaterialPosition.Items.Add(item);
                        continue;
                    }
                    duplicatedLogisticUnit.Quantity +=item.Quantity;
                }
                if (position.LogisticUnits != null) 
                foreach (var unit in position.LogisticUnits)
                {
                    var duplicatedUnit = duplicatedMaterialPosition.LogisticUnits.FirstOrDefault(x =>
                        x.Reference == unit.Reference);
                    if (duplicatedUnit == null)
                    {
                        duplicatedMaterialPosition.LogisticUnits.Add(unit);
                        continue;
                    }
                    // ShippingQuantity is nullable, so if either side is null the sum is null, and
                    // the flattening step later reads that as 0.
                    duplicatedUnit.ShippingQuantity += unit.ShippingQuantity;
                }
            }
            // The document now holds only the merged positions.
            shippingDocumentDto.Positions = positionWithoutMaterialDuplicateds;
        }

        /// <summary>
        /// Produces a list with exactly one document that covers all requested ids. When ItemIdList
        /// is empty, that document has no items.
        /// </summary>
        async Task<ICollection<ShippingDocumentDto>> ShippingStrategyCollectively(SiteDto site,
            PrepareGeneratePdfReportCommand request,
            ShippingOrder shippingOrder)
        {
            var logisticUnitAdviserParamsDto = new LogisticUnitAdviserParamsDto
            {
                ShippingOrder = shippingOrder,
                AllowExpired = true
            };

            var shippingLogisticItemList = new List<ShippingDocumentDto>();



            // ShippingCompany starts as an empty string so the ToLower and Contains checks below
            // work on the first pass.
            var documentToAdd = new ShippingDocumentDto
            {
                Items = new List<ShippingPositionItemDto>(),
                Site = site,
                ShippingCompany=""
            };
            var shippingDocumentPositions = new List<ShippingDocumentPositionDto>();
            var logisticUnitReferences = new List<string>();

            foreach (var shippingDocumentItemId in request.ItemIdList)
            {
                var document = await _mediator.Send(new PreviewShippingDocumentWithUnitsQuery(shippingDocumentItemId,
                    logisticUnitAdviserParamsDto));
                // Positions from all documents are chained together without merging, so the same
                // material may appear several times.
                shippingDocumentPositions = shippingDocumentPositions.Concat(document.Positions).ToList();
                // References are made distinct within each document here and again across
                // documents below.
                logisticUnitReferences = logisticUnitReferences.Concat(document.Positions.SelectMany(x=>x.LogisticUnits).Select(a=>a.Reference).Distinct()).ToList();
                // A company already contained in the text, ignoring case, is skipped. Starting
                // from empty, "X" then "x" gives ", X", with a leading separator.
                if (document.ShippingCompany != null && !documentToAdd.ShippingCompany.ToLower().Contains(document.ShippingCompany.ToLower()))
                {
                    documentToAdd.ShippingCompany += ", " + document.ShippingCompany;
                }
            }
            logisticUnitReferences = logisticUnitReferences.Distinct().ToList();
            // This flat list can hold the same reference several times when a unit is advised on
            // more than one position or document.
            var logisticUnits = shippingDocumentPositions.SelectMany(x => x.LogisticUnits).ToList();

            var no = 0;
            // Rows are numbered in order of each reference's first appearance.
            foreach (var logisticUnitReference in logisticUnitReferences)
            {
                // The unit, place and owner come from the first unit with this reference, and the
                // position is the first one whose LogisticUnits contains that unit.
                var newItem = new ShippingPositionItemDto
                {
                    MeasurementUnit = logisticUnits.FirstOrDefault(x=>x.Reference==logisticUnitReference).Material.Unit,
                    PlaceReference= logisticUnits.FirstOrDefault(x => x.Reference == logisticUnitReference).PlaceReference,
                    ShippingDocumentPosition = shippingDocumentPositions.FirstOrDefault(x=>x.LogisticUnits.Contains(logisticUnits.FirstOrDefault(a=>a.Reference==logisticUnitReference))),
                    Owner = logisticUnits.FirstOrDefault(x => x.Reference == logisticUnitReference)?.Owner,
                    No = no++,
                    LogisticUnitReference = logisticUnitReference
                };
                // The quantity sums every occurrence of the reference, with null as 0. For
                // example, a unit advised with 4 in one document and 6 in another gives 10.
                newItem.Quantity = logisticUnits.Where(x => x.Reference == logisticUnitReference).Sum(a => a.ShippingQuantity.GetValueOrDefault());
                documentToAdd.Items.Add(newItem);
            }

            // The combined document carries no recipient, only the site and the joined shipping
            // companies.
            shippingLogisticItemList.Add(documentToAdd);
            return shippingLogisticItemList;
        }
    }
}
