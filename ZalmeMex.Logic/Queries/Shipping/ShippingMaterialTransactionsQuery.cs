/*
 * Lists the transactions of one material for one shipping document type within an issue-date
 * window. The query object carries the criteria. Its handler opens a unit of work and asks the
 * position repository for every matching position, with the parent document and tax rate loaded.
 * For corrections it then keeps only one correction document type, and it maps each remaining
 * position to a TransactionDto built from the position and its parent document.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    /// <summary>
    /// CorrectionDocumentType is read only when ShippingDocumentType is Correction.
    /// </summary>
    public class ShippingMaterialTransactionsQuery : UserRequest<ICollection<TransactionDto>>
    {
        public long MaterialId { get; set; }
        public DateFilterDto DateFilterDto { get; set; }
        public ShippingDocumentType ShippingDocumentType { get; set; }
        public CorrectionDocumentType? CorrectionDocumentType { get; set; }

        public ShippingMaterialTransactionsQuery(long materialId, DateFilterDto dateFilterDto, ShippingDocumentType shippingDocumentType, CorrectionDocumentType? correctionDocumentType)
        {
            MaterialId = materialId;
            DateFilterDto = dateFilterDto;
            ShippingDocumentType = shippingDocumentType;
            CorrectionDocumentType = correctionDocumentType;
        }
    }

    internal class ShippingMaterialTransactionsQueryHandler : IRequestHandler<ShippingMaterialTransactionsQuery, ICollection<TransactionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        public ShippingMaterialTransactionsQueryHandler(UnitOfWorkFactory factory, ShippingDocumentPositionRepository shippingDocumentPositionRepository)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
        }

        public async Task<ICollection<TransactionDto>> Handle(ShippingMaterialTransactionsQuery request, CancellationToken cancellationToken)
        {
            // The mapping loop stays inside this using block, so everything read through
            // position.ShippingDocument is read while the unit of work is open.
            using (_factory.Create(true))
            {
                var result = new List<TransactionDto>();

                // The date fields are copied into a new DateFilterDto instead of passing the
                // caller's object along. The include-all flags are off so that the one-element
                // type and material lists take effect. PageSize int.MaxValue puts every match on a
                // single page.
                var filterDto = new ShippingDocumentPositionFilterDto()
                {
                    IssueDateFilter = new DateFilterDto()
                        {
                            DateFromAvailable = request.DateFilterDto.DateFromAvailable,
                            DateToAvailable = request.DateFilterDto.DateToAvailable,
                            DateTo = request.DateFilterDto.DateTo,
                            DateFrom = request.DateFilterDto.DateFrom
                        },
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType>() { request.ShippingDocumentType },
                    IncludeAllMaterials = false,
                    Materials = new List<long>() { request.MaterialId },
                    FetchAll = false,
                    FetchDocument = true,
                    FetchTaxRate = true,
                    PageSize = int.MaxValue
                };

                // FetchDocument and FetchTaxRate request the parent document and the tax rate that
                // the mapping below reads.
                var positions = await _shippingDocumentPositionRepository.FindAllAsync(filterDto, cancellationToken);
                foreach (var position in positions)
                {
                    // A correction position is kept only if it has a correction document position
                    // whose document type equals the requested type. Every other document type
                    // keeps all fetched positions.
                    if (request.ShippingDocumentType == ShippingDocumentType.Correction)
                    {
                        if (position.CorrectionDocumentPosition == null)
                            continue;

                        var correctionDocumentType = position.CorrectionDocumentPosition.CorrectionDocument.DocumentType;
                        // This is a lifted nullable comparison: when the requested type is null,
                        // only a null document type matches, so a position with a set type is
                        // skipped.
                        if (correctionDocumentType != request.CorrectionDocumentType)
                            continue;
                    }

                    // A missing tax rate, currency or recipient maps to null in the DTO. The
                    // recipient is mapped with FetchAll off.
                    result.Add(new TransactionDto
                    {
                        DocumentNumber = position.ShippingDocument.Number,
                        PlannedDocumentDate = position.ShippingDocument.PlannedDate,
                        CloseDocumentDate = position.ShippingDocument.ClosureDate,
                        IssueDate = position.ShippingDocument.IssueDate,
                        PlannedQuantity = position.PlannedQuantity,
                        Quantity = position.Quantity,
                        NetUnitPrice = position.NetUnitPrice,
                        NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                        TaxRate = position.TaxRate?.MapToDto(),
                        Currency = position.ShippingDocument.Currency?.MapToDto(),
                        Recipient = position.ShippingDocument.Recipient?.MapToDto(new RecipientFilterDto() { FetchAll = false }),
                        DocumentStatus = position.ShippingDocument.DocumentStatus
                    });
                }

                // An empty list, not null, is returned when nothing matches.
                return result;
            }
        }
    }
}
