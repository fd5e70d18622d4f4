/*
 * Builds the data objects for delivery-document PDF reports. It loads the requested delivery
 * documents and maps them to DTOs, then adds to each one its full supplier, the site, supplier
 * references for its materials and, for receipt and label templates, the items of every position.
 * GetObjects drives the whole flow, and the private helpers load and map documents and suppliers.
 * The template's data type decides how things are numbered, whether items are attached and whether
 * positions are dropped. For identification labels it also sets up paging that runs through items
 * and then positions.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.MaterialSupplierReferences;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Resources;
using Supplier = ZalmeMex.DataModel.Deliveries.Supplier;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Deliveries;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
   /// <summary>
   /// Report strategy for delivery documents; the three repositories and the mediator are injected,
   /// and no per-call state is kept in fields.
   /// </summary>
   public class DeliveryReport : ITemplateStrategy, IHelper
   {
      private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
      private readonly SupplierRepository _supplierRepository;
      private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
      private readonly IMediator _mediator;
      
      public DeliveryReport(DeliveryDocumentRepository deliveryDocumentRepository, 
                            SupplierRepository supplierRepository, 
                            DeliveryPositionItemRepository deliveryPositionItemRepository,
                            IMediator mediator)
      {
         _deliveryDocumentRepository = deliveryDocumentRepository;
         _supplierRepository = supplierRepository;
         _deliveryPositionItemRepository = deliveryPositionItemRepository;
         _mediator = mediator;
      }

      /// <summary>
      /// Returns one DTO per loaded delivery document. Documents are handled one at a time, each
      /// needing a supplier lookup, one supplier-reference query and, for item-bearing templates,
      /// one repository call per position.
      /// </summary>
      public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker,CancellationToken cancellationToken)
      {
         var deliveryDocumentList = await this.GetDeliveryDocument(request.ItemIdList.ToList());
         var deliveryDocumentListDto = this.GetDeliveryDocumentDto(deliveryDocumentList);

         foreach (var item in deliveryDocumentListDto)
         {
            // The entity is needed for its position ids, which the position filter below lists
            // exactly.
            var resultDoc = deliveryDocumentList.FirstOrDefault(t => t.Id == item.Id);
            var deliveryDocumentPositionFilter = new DeliveryDocumentPositionFilterDto()
            {
               FetchAll = true,
               IncludeAllId = false,
               IdList = resultDoc.Positions.Select(o => o.Id).ToList()
            };
            if (item.Supplier != null)
            {
               // The supplier produced by the document mapping is replaced by a fully mapped
               // supplier loaded by its id.
               item.Supplier = await this.GetSupplierDto(item.Supplier.Id, cancellationToken);
            }

            item.Positions = deliveryDocumentList.FirstOrDefault(id => id.Id == item.Id)?.Positions
               .Select(i => DeliveryDocumentPositionMapper.MapToDto(i, deliveryDocumentPositionFilter)).ToList();
            item.Site = site;
            var positionNo = 0;

            // References are requested only for this document's supplier and its distinct
            // materials; with no supplier the supplier list is empty.
            var supplierReferencesFilter = new MaterialSupplierReferenceFilterDto
            {
               IncludeAllSuppliers = false, 
               Suppliers = item.Supplier != null ? new List<long>() {item.Supplier.Id } : new List<long>(),
               IncludeAllMaterials = false,
               Materials = item.Positions?.Select(x => x.Material.Id).Distinct().ToList()
            };

            var materials = await _mediator.Send(new MaterialSupplierReferencesQuery(supplierReferencesFilter), cancellationToken);

            foreach (var pos in item.Positions)
            {
               // The first reference found for a material wins; a material with no reference
               // leaves both fields null.
               var materialSupplierReference = materials.FirstOrDefault(x => x.Material.Id == pos.Material.Id);
               pos.SupplierReference = materialSupplierReference?.Reference;
               pos.SupplierName = materialSupplierReference?.Name;

               if (reportTemplate.ReportDataType != ReportDataType.LabelOfIdentification)
               {
                  // Positions are numbered from 0 within each document; label templates skip this
                  // because the paging below sets their numbers from 1.
                  pos.No = positionNo; positionNo++;
               }
               
               if (reportTemplate.ReportDataType == ReportDataType.CommercialReceipt ||
                  reportTemplate.ReportDataType == ReportDataType.CommercialReceiptAndLabels ||
                  reportTemplate.ReportDataType == ReportDataType.LabelOfIdentification)
               {
                  // Receipt and label templates add every item of the position to the document's
                  // Items, and each item gets the position's width, height and length.
                  var itemsForThePosition = (await _deliveryPositionItemRepository.FindItemsOfPositionAsync(pos.Id)).Select(p =>
                     DeliveryPositionItemMapper.MapToDto(p, new DeliveryPositionItemFilterDto {FetchAll = true}))
                     .ToList();

                  var indexNumber = 0;
                  foreach (var itemOfThePosition in itemsForThePosition)
                  {
                     var currentPosition = item.Positions.FirstOrDefault(x => x.Id == pos.Id);

                     itemOfThePosition.Width = currentPosition.Width;
                     itemOfThePosition.Height = currentPosition.Height;
                     itemOfThePosition.Length = currentPosition.Length;

                     if (reportTemplate.ReportDataType != ReportDataType.LabelOfIdentification)
                     {
                        // Receipt items are numbered from 0 again for each position, so two
                        // positions with 3 and 2 items give 0,1,2,0,1.
                        itemOfThePosition.No = indexNumber; indexNumber++;
                        itemOfThePosition.PackageMaterial = pos.Material;
                     }

                     item.Items.Add(itemOfThePosition);
                  }
               }
            }

            if (reportTemplate.ReportDataType == ReportDataType.CommercialReceipt)
            {
               // A plain commercial receipt prints only items, so positions are dropped once their
               // items are gathered.
               item.Positions = null;
            }

            if (reportTemplate.ReportDataType == ReportDataType.LabelOfIdentification)
            {
               // An Open document anywhere in the request, not only the current one, stops the
               // whole report.
               if (deliveryDocumentList.Any(x => x.DocumentStatus == DocumentStatus.Open))
               {
                  throw new WmsException(ErrorMessages.The_printout_is_only_available_for_documents_with_the_status_as_completed);
               }
               var itemIdList = item.Items.Select(x => x.Id).ToList();
               var posIdList = item.Positions.Select(x => x.Id).ToList();
               var page = 0;
               var no = 0;

               // Items fill pages of MultiPageFirstListItemsMaxCount entries, with No counting
               // from 1, and the page advances whenever no reaches a multiple of that size. With
               // size 10 and 23 items, items 1-10 go on page 0, items 11-20 on page 1 and items
               // 21-23 on page 2, leaving page at 2 and no at 23. An empty item list leaves after
               // a single pass.
               do
               {
                  foreach (var i in itemIdList.Skip(reportTemplate.MultiPageFirstListItemsMaxCount * page)
                     .Take(reportTemplate.MultiPageFirstListItemsMaxCount))
                  {
                     item.Items.First(x => x.Id == i).Page = page;
                     no++;
                     item.Items.First(x => x.Id == i).No = no;
                     
                     if (no % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        page++;
                  }
               } while (no != itemIdList.Count);

               // Positions continue on the last partly filled page. In the example pageOffset is
               // 3, so the first batch takes 7 positions onto page 2, no reaches 30 and page
               // becomes 3; after that pageOffset is 0 and each batch takes a full page.
               var pageOffset = no % reportTemplate.MultiPageFirstListItemsMaxCount;
               var localCount = 0;
               var finalPositionList = new List<DeliveryDocumentPositionDto>();
               do
               {
                  foreach (var posId in posIdList.Skip(localCount).
                     Take(reportTemplate.MultiPageFirstListItemsMaxCount - pageOffset))
                  {
                     // Each position is cloned and given its page and its own No from 1, while the
                     // shared no counter keeps page breaks in step with the items before it.
                     var currPos = item.Positions.First(x => x.Id == posId).Clone();
                     currPos.Page = page;
                     localCount++;
                     no++;
                     currPos.No = localCount;
                     
                     if (no % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                        page++;
                     finalPositionList.Add(currPos);
                  }

                  pageOffset = 0;
               } while (localCount != posIdList.Count);
               // The cloned, paged positions replace the mapped ones on the DTO.
               item.Positions = finalPositionList;

            }
         }

         // Documents come back ordered by creation date, whatever the order of ids in the request.
         return deliveryDocumentListDto.OrderBy(x => x.CreateDate).Select(x => (object) x).ToList();
      }

      private async Task<IList<DeliveryDocument>> GetDeliveryDocument(List<long> ids)
      {
         var deliveryDocumentFilter = new DeliveryDocumentFilterDto
         {
            FetchAll = true,
            IncludeAllId = false,
            IdList = ids
         };

         // IncludeAllId is false, so the search is limited to the given ids.
         return await _deliveryDocumentRepository.FindAllAsync(deliveryDocumentFilter);
      }

      private IList<DeliveryDocumentDto> GetDeliveryDocumentDto(IList<DeliveryDocument> doc)
      {
         // Each entity is mapped with a fresh FetchAll filter.
         return doc.Select(g =>
         {
            var filterDto = new DeliveryDocumentFilterDto {FetchAll = true};
            return DeliveryDocumentMapper.MapToDto(g, filterDto);
         }).ToList();
      }

      private async Task<SupplierDto> GetSupplierDto(long id, CancellationToken token)
      {
         // The supplier entity is loaded by id and then mapped with a FetchAll filter.
         var manufacture = await _supplierRepository.FindByIdAsync(id, false, token);
         var filterDto = new SupplierFilterDto {FetchAll = true};

         return SupplierMapper.MapToDto(manufacture, filterDto);
      }
   }
}
