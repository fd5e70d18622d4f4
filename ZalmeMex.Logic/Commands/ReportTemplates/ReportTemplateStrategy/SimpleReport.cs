/*
 * Builds the list of data objects a report template is filled with, choosing the source by the
 * template's ReportDataType. Most cases load entities by the ids in request.ItemIdList through a
 * repository, map each to a DTO and return them boxed as objects. Courier packages and mix units
 * are read through mediator queries instead. Some cases read no database at all and deserialize
 * request.Json through the local GetObjectsSimple function. Transport documents are folded into a
 * single root object that carries all of them as numbered children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.ReportTemplates;
using ZalmeMex.Logic.Queries.Courier;
using ZalmeMex.Logic.Queries.MixUnits;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// Apart from the injected read-only dependencies the class keeps no fields, so nothing carries
    /// over from one GetObjects call to the next.
    /// </summary>
    public class SimpleReport : ITemplateStrategy, IHelper
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MaterialRepository _materialRepository;
        /// <summary>
        /// Used where this class holds no repository: courier document packages and mix units with
        /// their logistic units.
        /// </summary>
        private readonly IMediator _mediator;
        private readonly ShippingPackageRepository _shippingPackageRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly MaterialReferenceRepository _materialReferenceRepository;

        public SimpleReport(
            LogisticUnitRepository logisticUnitRepository,
            MaterialRepository materialRepository,
            IMediator mediator,
            ShippingPackageRepository shippingPackageRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            CourierDocumentRepository courierDocumentRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            DeliveryPositionItemRepository deliveryPositionItemRepository,
            MaterialReferenceRepository materialReferenceRepository)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _materialRepository = materialRepository;
            _mediator = mediator;
            _shippingPackageRepository = shippingPackageRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _courierDocumentRepository = courierDocumentRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _materialReferenceRepository = materialReferenceRepository;
        }

        /// <summary>
        /// The ids come from request.ItemIdList, and site is used only by the TrasportDocument
        /// case. Each call returns a newly built list. In every branch that calls
        /// request.ItemIdList.ToList() the list must not be null, since LINQ's ToList throws
        /// ArgumentNullException on a null source.
        /// </summary>
        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            switch (reportTemplate.ReportDataType)
            {
                case ReportDataType.Lu:
                {
                    // When the caller supplies JSON, that data is used as is and the repository is
                    // not queried.
                    if (request.Json == null)
                    {
                        // FetchAll together with PageSize = int.MaxValue puts every matching row
                        // on one page. IncludeAllLogisticUnitIds = false limits the query to the
                        // listed ids.
                        var filter = new LogisticUnitFilterDto
                        {
                            FetchAll = true,
                            IncludeAllLogisticUnitIds = false,
                            LogisticUnitIds = request.ItemIdList.ToList(),
                            PageSize = int.MaxValue
                        };
                        var logisticUnits = await _logisticUnitRepository.FindAllAsync(filter);
                        // The same filter that drove the query is handed to the mapper, so the
                        // DTOs are shaped with FetchAll = true.
                        return logisticUnits.Select(x => (object) x.MapToDto(filter)).ToList();
                    }

                    return GetObjectsSimple();
                }

                //Materials
                case ReportDataType.MaterialDataSheet:
                {
                    var filter = new MaterialFilterDto
                    {
                        PageSize = int.MaxValue,
                        FetchAll = true,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var materials = await _materialRepository.FindAllAsync(filter, cancellationToken);
                    // Mapping gets a new filter with only FetchAll set, not the id filter used for
                    // the query.
                    var materialsDto = materials.Select(x => x.MapToDto(new MaterialFilterDto {FetchAll = true}))
                        .ToList();

                    return materialsDto.Cast<object>().ToList();
                }
                case ReportDataType.MaterialReference:
                {
                    // Ids take priority here. Only a null or empty id list falls through to the
                    // JSON path.
                    if (request.ItemIdList != null && request.ItemIdList.Count > 0)
                    {
                        var filter = new MaterialReferenceFilterDto
                        {
                            IncludeAllIds = false,
                            IdList = request.ItemIdList.ToList()
                        };
                        var materialReferences = await _materialReferenceRepository.FindAllAsync(filter,
                            cancellationToken);
                        var materialReferencesDto = materialReferences.Select(x => x.MapToDto()).ToList();

                        return materialReferencesDto.Cast<object>().ToList();
                    }

                    return GetObjectsSimple();
                }

                //Shipping packages
                case ReportDataType.Collo:
                {
                    var filter = new ShippingPackageFilterDto
                    {
                        PageSize = int.MaxValue,
                        FetchAll = true,
                        IdList = request.ItemIdList.ToList(),
                        IncludeAllId = false
                    };
                    var shippingPackages = await _shippingPackageRepository.FindAllAsync(filter);
                    // As with materials, each package is mapped with a fresh FetchAll filter
                    // rather than the query filter.
                    var shippingPackagesDto = shippingPackages.Select(x => x.MapToDto(new ShippingPackageFilterDto
                        {
                            FetchAll = true
                        }))
                        .ToList();

                    return shippingPackagesDto.Cast<object>().ToList();
                }

                //Incoming documents
                case ReportDataType.DeliveryDocumentPosition:
                {
                    var filter = new DeliveryDocumentPositionFilterDto
                    {
                        FetchAll = true,
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var documents = await _deliveryDocumentPositionRepository.FindAllAsync(filter, cancellationToken);
                    var documentsDto = documents.Select(x => x.MapToDto(new DeliveryDocumentPositionFilterDto
                        {
                            FetchAll = true
                        }))
                        .ToList();

                    return documentsDto.Cast<object>().ToList();
                }
                case ReportDataType.DeliveryDocumentPositionItemList:
                {
                    var deliveryPositionItemList = new List<DeliveryPositionItemDto>();
                    // This one filter is used both for the repository query and for mapping each
                    // item.
                    var itemsFilter = new DeliveryPositionItemFilterDto
                    {
                        FetchAll = true,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var unorderedList = await _deliveryPositionItemRepository.FindAllAsync(itemsFilter,
                        cancellationToken);
                    // Items are sorted by the PositionOrder of their parent position, then by Id.
                    // For example, items 7 and 4 under a position with order 2 and item 9 under
                    // order 1 come out as 9, 4, 7.
                    var orderedList = unorderedList.OrderBy(x => x.DeliveryDocumentPosition.PositionOrder)
                        .ThenBy(z => z.Id);

                    // Appending in sorted order is what fixes the row order of the report.
                    foreach (var deliveryPositionItem in orderedList)
                    {
                        deliveryPositionItemList.Add(deliveryPositionItem.MapToDto(itemsFilter));
                    }

                    return deliveryPositionItemList.Cast<object>().ToList();
                }

                //Courier documents
                case ReportDataType.TrasportList:
                {
                    var filter = new CourierDocumentFilterDto
                    {
                        FetchAll = true,
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var documents = await _courierDocumentRepository.FindAllAsync(filter);
                    // Mapping uses an empty filter, so the DTOs carry whatever the mapper produces
                    // with default filter settings.
                    var documentsDto = documents.Select(x => x.MapToDto(new CourierDocumentFilterDto()))
                        .ToList();

                    return documentsDto.Cast<object>().ToList();
                }
                case ReportDataType.TrasportDocument:
                {

                    var filter = new CourierDocumentFilterDto
                    {
                        FetchAll = true,
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var documents = await _courierDocumentRepository.FindAllAsync(filter);
                    var documentsDto = documents.Select(x => x.MapToDto(new CourierDocumentFilterDto()))
                        .ToList();
                    // One package query is sent and awaited per document, one after another, so
                    // the cost grows with the number of ids.
                    foreach (var document in documentsDto)
                    {
                        var packages = await _mediator.Send(new CourierDocumentPackagesQuery(document.Id),
                            cancellationToken);
                        document.Packages = packages;
                    }

                    // The first document becomes the root. Its ChildDocuments holds every
                    // document, itself included, numbered from 1. With three documents they get No
                    // 1, 2 and 3, and the root is also child 1. If nothing was found, an empty
                    // list is returned.
                    var doc = documentsDto.FirstOrDefault();
                    if (doc != null)
                    {
                        // Assigning a new list replaces any children the mapper may have set, so
                        // only the documents of this request appear.
                        doc.ChildDocuments = new List<CourierDocumentDto>();
                        // The site is set on the root only, not on the other children.
                        doc.Site = site;
                        var i = 1;
                        foreach (var d in documentsDto)
                        {
                            d.No = i;
                            doc.ChildDocuments.Add(d);
                            i++;
                        }

                        // The caller always receives at most one object here, however many ids
                        // were requested.
                        return new List<object>
                        {
                            doc
                        };
                    }

                    return new List<object>();
                }
                // Hub and pallet transport documents share the same query and output.
                case ReportDataType.TrasportDocumentHub:
                case ReportDataType.TrasportDocumentPallette:
                {
                    // Only shipping documents of type Out or Return are returned. Unlike the other
                    // branches, FetchAll is false here.
                    var filter = new ShippingDocumentFilterDto
                    {
                        FetchAll = false,
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList(),
                        IncludeAllTypes = false,
                        Types = new List<ShippingDocumentType>
                        {
                            ShippingDocumentType.Out,
                            ShippingDocumentType.Return
                        }
                    };
                    var documents = await _shippingDocumentRepository.FindAllAsync(filter);
                    var documentsDto = documents.Select(x =>
                        x.MapToDto(new ShippingDocumentFilterDto()))
                        .ToList();

                    return documentsDto.Cast<object>().ToList();
                }
                // Labels are built only from request.Json, and ItemIdList is not read for these
                // types.
                case ReportDataType.TrasportLabel:
                case ReportDataType.TrasportLabelItem:
                case ReportDataType.TrasportLabelPallette:
                {
                    return GetObjectsSimple();
                }
                case ReportDataType.MixUnit:
                {
                    // Two mediator queries run for each id, in the order of ItemIdList, so the
                    // output order follows the requested ids.
                    var items = new List<MixUnitDto>();
                    foreach (var id in request.ItemIdList)
                    {
                        // MixUnitQuery is sent with null as its second argument.
                        var mixUnit = await _mediator.Send(new MixUnitQuery(id, null), cancellationToken);
                        var logisticUnits =
                            await _mediator.Send(new MixUnitLogisticUnitsQuery(id), cancellationToken);
                        // The logistic units come from a separate query and are attached to the
                        // mix unit DTO before it is added.
                        mixUnit.LogisticUnits = logisticUnits;
                        items.Add(mixUnit);
                    }

                    var result = items.Select(x => x as object);

                    return result.ToList();
                }
                default:
                    // Any ReportDataType without a case above ends here and no list is returned.
                    throw new ArgumentOutOfRangeException();
            }

            // The local function captures request and reportTemplate. It parses request.Json as a
            // JSON array and converts each element to the CLR type that ReportDataTypeToTypeHelper
            // maps the template's data type to. For example, "[{...},{...}]" yields two objects of
            // that type in array order. JArray.Parse throws if the text is not a JSON array.
            IList<object> GetObjectsSimple()
            {
                return JArray.Parse(request.Json).Select(itemJson =>
                        itemJson.ToObject(
                            ReportDataTypeToTypeHelper.GetTypeObject(reportTemplate.ReportDataType)))
                    .ToList();
            }
        }
    }
}
