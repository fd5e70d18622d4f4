/*
 * Builds the data for a packing-list PDF report. It loads the requested shipping documents and
 * collects the items of every document position, along with each item's package size. It then lays
 * the items out on pages of 15 rows each. Items are grouped by package into package rows, and
 * large groups are split across pages. The materials are then summed into a second table, which
 * continues on the page where the package rows end. Both tables share one running page counter per
 * document, so the material table's page numbers depend on where the package loop left it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// Report strategy whose work is done in GetObjects. The two repositories supply the document
    /// entities and the items of each position.
    /// </summary>
    public class ShippingPackingListReport : ITemplateStrategy, IHelper
    {
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingPackingListReport(ShippingPositionItemRepository shippingPositionItemRepository,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _shippingPositionItemRepository = shippingPositionItemRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        /// <summary>
        /// Returns one packing-list DTO for each shipping document found for request.ItemIdList,
        /// with the given site attached to each.
        /// </summary>
        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            ICollection<ShippingDocumentDto> packingItemList = new List<ShippingDocumentDto>();
            // The entity list is kept alongside its mapped DTOs because the recipient, positions
            // and package materials are read from the entities, matched to the DTO by Id.
            var packingDocumentListItems = await GetShippingDocument(request.ItemIdList.ToList());
            var packingDocuments = GetShippingDocumentDto(packingDocumentListItems);

            foreach (var document in packingDocuments)
            {
                // A fresh DTO is built instead of reusing the mapped one, so Packages and
                // Positions start empty and hold only the rows computed below.
                var packinglistToAdd = new ShippingDocumentDto
                {
                    Packages = new List<ShippingPackageDto>(),
                    Positions = new List<ShippingDocumentPositionDto>(),
                    Number = document.Number
                };

                packinglistToAdd.Site = site;


                // The DTO list was mapped from these same entities, so a matching header is
                // expected for every document.
                var docHeader = packingDocumentListItems.FirstOrDefault(x => x.Id == document.Id);

                var recipient = docHeader.Recipient;

                // The recipient is mapped with FetchAll so the template gets the full recipient
                // data.
                packinglistToAdd.Recipient =
                    RecipientMapper.MapToDto(recipient,
                        new RecipientFilterDto() {FetchAll = true});

                var packingDocumentPositionFilterDto =
                    new ShippingDocumentPositionFilterDto {FetchAll = true, IncludeAllId = false};

                var positionDetail = docHeader.Positions;

                document.Positions = positionDetail.Select(z =>
                    ShippingDocumentPositionMapper.MapToDto(z, packingDocumentPositionFilterDto)).ToList();

                document.Number = docHeader.Number;
                document.UserComment = docHeader.UserComment;

                var positionItems = new List<ShippingPositionItemDto>();
                // Items are gathered position by position in the entity's position order, and that
                // order carries into the package groups below.
                foreach (var pos in docHeader.Positions)
                {
                    var position = packingDocumentListItems.FirstOrDefault(x => x.Id == document.Id).Positions
                        .FirstOrDefault(u => u.Id == pos.Id);

                    // One repository query is made per position.
                    var items = await _shippingPositionItemRepository.FindItemsOfPositionAsync(position);

                    foreach (var r in items.Select(p =>
                            ShippingPositionItemMapper.MapToDto(p, new ShippingPositionItemFilterDto() {FetchAll = true}))
                        .ToList())
                    {
                        // The mapped item is matched back to its entity by Id to reach the package
                        // and its material, which the DTO is then given.
                        var itemPackage = items.FirstOrDefault(x => x.Id == r.Id);
                        if (itemPackage.ShippingPackage != null)
                        {
                            // The package name and dimensions come from the package's material,
                            // not from the package itself.
                            var package = new ShippingPackageDto
                            {
                                Id = itemPackage.ShippingPackage.Id,
                                Name = itemPackage.ShippingPackage.Material.Name,
                                Width = itemPackage.ShippingPackage.Material.Width,
                                Height = itemPackage.ShippingPackage.Material.Height,
                                Length = itemPackage.ShippingPackage.Material.Length
                            };

                            r.ShippingPackage = package;
                        }
                        positionItems.Add(r);
                    }
                }

                packinglistToAdd.Items = positionItems;

                // Items without a package get id 0 so that, together, they form a single group in
                // the grouping below.
                positionItems.Where(x => x.ShippingPackageId == null).ToList()
                    .ForEach(v => v.ShippingPackageId = 0);

                // Distinct keeps first-appearance order, so package groups appear in the order
                // their first item was collected.
                var day = positionItems.Select(x => x.ShippingPackageId).Distinct().ToList();
                // no numbers the package groups and becomes each row's No. page is the current
                // page index, and every page holds 15 item rows summed across its packages.
                var no = 0;
                var page = 0;
                var package1 = new ShippingPackageDto {Items = new List<ShippingPositionItemDto>()};
                foreach (var packageId in day)
                {
                    no++;
                    var diff = positionItems.Where(x => x.ShippingPackageId == packageId).ToList();
                    // A group of more than 15 items is split into several package rows that all
                    // share the same No.
                    if (diff.Count() > 15)
                    {
                        // i counts the rows already used on the current page. With 15 or more
                        // used, the group starts on the next page instead.
                        var i = packinglistToAdd.Packages.Where(x => x.Page == page).Sum(x => x.Items.Count());
                        if (i > 14)
                        {
                            page++;
                            i = 0;
                        }
                        // Example: 20 items with i = 0 give a 15-item row on page 0, which moves
                        // page to 1, then a 5-item row on page 1. With i = 10, the first chunk
                        // takes only 5 items to finish the page.
                        while (diff.Any())
                        {
                            package1 = new ShippingPackageDto {Items = new List<ShippingPositionItemDto>()};
                            package1.Items = diff.Take(15 - i).ToList();
                            package1.Page = page;
                            if (package1.Items.Count() + i > 14)
                                page++;

                            // Name and dimensions come from the first remaining item; an item
                            // without a package gives an empty name and zero sizes.
                            package1.Name =
                                diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Name : "";
                            package1.Length =
                                diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Length : 0;
                            package1.Height =
                                diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Height : 0;
                            package1.Width = diff.First().ShippingPackage != null
                                ? diff.First().ShippingPackage.Width
                                : 0;
                            // Weights are summed over the whole group, not the chunk, so every row
                            // of a split group carries the group's full totals.
                            package1.WeightNet = positionItems.Where(x => x.ShippingPackageId == packageId)
                                .Sum(x => x.WeightNet);
                            package1.WeightTara = positionItems.Where(x => x.ShippingPackageId == packageId)
                                .Sum(x => x.WeightTara);
                            package1.WeightBrutto = package1.WeightNet + package1.WeightTara;
                            package1.No = no;
                            packinglistToAdd.Packages.Add(package1);
                            // Skipping 15 - i matches the Take above. i is reset because every
                            // later chunk starts on a new page.
                            diff = diff.Skip(15 - i).ToList();
                            i = 0;
                        }
                    }
                    else if (packinglistToAdd.Packages.Count() > 0)
                    {
                        // This branch handles a group of at most 15 items that follows earlier
                        // packages. i is the row count already on the current page.
                        var i = packinglistToAdd.Packages.Where(x => x.Page == page).Sum(x => x.Items.Count());
                        if (i > 14)
                            page++;
                        // A partly used page is topped up first. Example: i = 10 and 8 items give
                        // a 5-item row, which fills the page to 15 and moves on, then a 3-item row
                        // on the next page.
                        if (i > 0 && i < 15)
                        {
                            while (diff.Any())
                            {
                                package1 = new ShippingPackageDto();
                                package1.Items = diff.Take(15 - i).ToList();
                                package1.Name =
                                    diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Name : "";
                                package1.Length =
                                    diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Length : 0;
                                package1.Height =
                                    diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Height : 0;
                                package1.Width = diff.First().ShippingPackage != null
                                    ? diff.First().ShippingPackage.Width
                                    : 0;
                                package1.No = no;
                                package1.Page = page;
                                package1.WeightNet = positionItems.Where(x => x.ShippingPackageId == packageId)
                                    .Sum(x => x.WeightNet);
                                package1.WeightTara = positionItems.Where(x => x.ShippingPackageId == packageId)
                                    .Sum(x => x.WeightTara);
                                package1.WeightBrutto = package1.WeightNet + package1.WeightTara;

                                packinglistToAdd.Packages.Add(package1);
                                // The skip uses the chunk's real size, so a chunk shorter than 15
                                // - i ends the loop cleanly.
                                diff = diff.Skip(package1.Items.Count()).ToList();
                                i = 0;

                                // The page advances only once the rows on it reach 15, so a short
                                // final chunk leaves room for the next group.
                                if (packinglistToAdd.Packages.Where(x => x.Page == page).Sum(x => x.Items.Count()) >= 15)
                                    page++;
                            }
                        }
                        else
                        {
                            // With an empty current page, or a full one just left behind, the
                            // whole group of at most 15 items fits as one row.
                            package1 = new ShippingPackageDto {Items = diff};
                            package1.No = no;
                            package1.Name = diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Name : "";
                            package1.Length =
                                diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Length : 0;
                            package1.Height =
                                diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Height : 0;
                            package1.Width = diff.First().ShippingPackage != null
                                ? diff.First().ShippingPackage.Width
                                : 0;
                            package1.Page = page;
                            package1.WeightNet = positionItems.Where(x => x.ShippingPackageId == packageId)
                                .Sum(x => x.WeightNet);
                            package1.WeightTara = positionItems.Where(x => x.ShippingPackageId == packageId)
                                .Sum(x => x.WeightTara);
                            package1.WeightBrutto =
                                positionItems.Where(x => x.ShippingPackageId == packageId).Sum(x => x.WeightNet) +
                                positionItems.Where(x => x.ShippingPackageId == packageId).Sum(x => x.WeightTara);
                            packinglistToAdd.Packages.Add(package1);
                        }
                    }
                    else
                    {
                        // The first group, when it has 15 items or fewer, becomes a single row
                        // with No 1 on the starting page.
                        var package2 = new ShippingPackageDto {Items = diff};
                        package2.No = 1;
                        package2.Name = diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Name : "";
                        package2.Length = diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Length : 0;
                        package2.Height = diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Height : 0;
                        package2.Width = diff.First().ShippingPackage != null ? diff.First().ShippingPackage.Width : 0;
                        package2.WeightNet = positionItems.Where(x => x.ShippingPackageId == packageId)
                            .Sum(x => x.WeightNet);
                        package2.WeightTara = positionItems.Where(x => x.ShippingPackageId == packageId)
                            .Sum(x => x.WeightTara);
                        package2.WeightBrutto =
                            positionItems.Where(x => x.ShippingPackageId == packageId).Sum(x => x.WeightNet) +
                            positionItems.Where(x => x.ShippingPackageId == packageId).Sum(x => x.WeightTara);
                        package2.Page = page;
                        packinglistToAdd.Packages.Add(package2);
                    }
                }


                // The material table has one row per distinct material reference, in the order the
                // references first appear among the items.
                var findSplit = positionItems.Select(x => x.ShippingDocumentPosition.Material.Reference).Distinct()
                    .ToList();
                // The material table continues on the page where the package rows end, filling
                // only the rows still free on it. For example, 32 package rows leave 32 % 15 = 2
                // used rows, so 13 material rows fit there. If the package rows fill the current
                // page exactly, the material table starts on the next page.
                var positionNoSum =
                    packinglistToAdd.Packages.Select(x => x.Items?.Count()).Sum() % 15;
                // The Any check avoids skipping a page twice. With exactly 15 package rows, the
                // package loop already moved page to 1 and no package sits there, so the table
                // starts on page 1, not 2.
                if (positionNoSum == 0 && packinglistToAdd.Packages.Any(x => x.Page == page))
                    page++;
                // positionNo numbers the material rows continuously across pages.
                var positionNo = 1;
                while (findSplit.Any())
                {
                    // The first slice fills the rows left on the package table's last page. Every
                    // later slice takes a full 15 rows, because positionNoSum is reset after the
                    // first pass.
                    var paginationList = findSplit.Take(15 - positionNoSum.Value).ToList();
                    foreach (var splited in paginationList)
                    {
                        var packingItem = positionItems.FirstOrDefault(x =>
                            x.ShippingDocumentPosition.Material.Reference == splited);
                        // Quantity is summed over every item with this reference. The material and
                        // unit are taken from the first such item.
                        var productPosition = new ShippingDocumentPositionDto
                        {
                            Quantity = positionItems.Where(x => x.ShippingDocumentPosition.Material.Reference == splited)
                                .Select(x => x.Quantity).Sum(),
                            Material = positionItems
                                .FirstOrDefault(x => x.ShippingDocumentPosition.Material.Reference == splited)
                                .ShippingDocumentPosition.Material,
                            PositionOrder = positionNo,
                            Unit = positionItems
                                .FirstOrDefault(x => x.ShippingDocumentPosition.Material.Reference == splited)
                                .MeasurementUnit,
                            Page = page
                        };
                        positionNo++;
                        packinglistToAdd.Positions.Add(productPosition);
                    }

                    // After each slice the next slice starts on a new page.
                    findSplit = findSplit.Skip(paginationList.Count()).ToList();
                    positionNoSum = 0;
                    page++;
                }

                packingItemList.Add(packinglistToAdd);
            }

            // Each DTO is cast to object to fit the strategy's return type.
            return packingItemList.Select(x => (object) x).ToList();
        }

        private async Task<IList<ShippingDocument>> GetShippingDocument(List<long> ids)
        {
            // Loads every document whose Id is in the list, with related data fetched.
            return await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
            {
                FetchAll = true,
                IncludeAllId = false,
                IdList = ids
            });
        }

        private IList<ShippingDocumentDto> GetShippingDocumentDto(IList<ShippingDocument> doc)
        {
            // Maps each entity with FetchAll, keeping the entity list's order.
            return doc.Select(g => ShippingDocumentMapper.MapToDto(g, new ShippingDocumentFilterDto {FetchAll = true}))
                .ToList();
        }
    }
}
