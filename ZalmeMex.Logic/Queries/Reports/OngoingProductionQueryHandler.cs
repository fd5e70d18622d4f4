/*
 * Builds the ongoing production report. It loads three full lists up front: production documents
 * in New or Started status, every interior outcome order and every RW document. It then walks each
 * document's positions in memory to total the shipped value. Links are found by comparing entities
 * with ==, so nothing is queried per document inside the loops.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Reports
{
    /// <summary>
    /// Totals shipped value per ongoing production document through the chain position → interior
    /// outcome order → its RW issue → positions.
    /// </summary>
    internal class OngoingProductionQueryHandler : IRequestHandler<OngoingProductionQuery, ICollection<OngoingProductionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public OngoingProductionQueryHandler(UnitOfWorkFactory factory, ProductionDocumentRepository productionDocumentRepository, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<ICollection<OngoingProductionDto>> Handle(OngoingProductionQuery request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(true);

            var result = new List<OngoingProductionDto>();

            // PageSize int.MaxValue removes paging, so all New and Started documents come back.
            // The same filter is passed to the mapper at 191.
            var productionDocumentFilter = new ProductionDocumentFilterDto() { PageSize = int.MaxValue, IncludeAllStatuses = false, Statuses = new List<ProductionDocumentStatus>() { ProductionDocumentStatus.Started, ProductionDocumentStatus.New } };
            var productionDocuments = await _productionDocumentRepository.FindAllAsync(productionDocumentFilter);


            // IncludeAllStatuses is true and IssueDate is null, so interior outcome orders of any
            // status and date are loaded.
            var interiorOutcomeOrders = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto { IncludeAllTypes = false, Types = new List<ShippingDocumentType>() { ShippingDocumentType.InteriorOutcomeOrder }, IncludeAllStatuses = true, IssueDate = null, PageSize = int.MaxValue });

            // Despite its name, customerOrder holds RW documents, loaded with the same
            // unrestricted status, date and page settings.
            var customerOrder = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto { IncludeAllTypes = false, Types = new List<ShippingDocumentType>() { ShippingDocumentType.RW }, IncludeAllStatuses = true, IssueDate = null, PageSize = int.MaxValue });


            foreach (var productionDocument in productionDocuments)
            {
                var dto = new OngoingProductionDto()
                {
                    ProductionDocument = ProductionDocumentMapper.MapToDto(productionDocument, productionDocumentFilter),
                };

                foreach (var productionDocumentPosition in productionDocument.Positions)
                {
                    // Every position rescans the full interior outcome order list. The work grows
                    // with positions × orders × RW documents.
                    foreach (var interiorOutcomeOrder in interiorOutcomeOrders.Where(x => x.ProductionDocumentPosition == productionDocumentPosition))
                    {
                        // Only RW issues whose Order is this interior outcome order contribute.
                        foreach (var shippingDocument in customerOrder.Where(x => x.Order == interiorOutcomeOrder))
                        {
                            foreach (var pos in shippingDocument.Positions)
                            {
                                // A document with no linked orders keeps TotalNettoValue at its
                                // default, for example 0 when it is a number; two RW issues
                                // with positions worth 100 and 50 give 150.
                                dto.TotalNettoValue += pos.ShippedUnitsValue;
                            }
                        }
                    }
                }

                // A document is added even when no position links to an order, so the report lists
                // all New and Started documents.
                result.Add(dto);
            }

            return result;
        }
    }
}
