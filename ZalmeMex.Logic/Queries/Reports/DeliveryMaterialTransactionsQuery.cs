/*
 * Turns one material's delivery document positions into transaction rows for a report. The request
 * carries a material id, issue-date bounds, document types, statuses and an optional correction
 * type. The handler copies these into a position filter and loads the matching positions inside a
 * read-only unit of work. It then skips correction positions whose correction type does not match,
 * and maps each kept position, with its delivery document header and supplier, into a
 * TransactionDto.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class DeliveryMaterialTransactionsQuery : UserRequest<ICollection<TransactionDto>>
    {
        public long MaterialId { get; set; }

        /// <summary>
        /// The handler reads this field by field to build the issue-date filter, so it must not be
        /// null.
        /// </summary>
        public DateFilterDto DateFilterDto { get; set; }

        public List<DeliveryDocumentType> Types { get; set; }

        public List<DocumentStatus> Statuses { get; set; }

        /// <summary>
        /// Only affects positions whose delivery document is a correction; for every other document
        /// type it has no effect.
        /// </summary>
        public CorrectionDocumentType? CorrectionDocumentType { get; set; }

        public DeliveryMaterialTransactionsQuery(long materialId, DateFilterDto dateFilterDto, List<DeliveryDocumentType> types, List<DocumentStatus> statuses, CorrectionDocumentType? correctionDocumentType)
        {
            MaterialId = materialId;
            DateFilterDto = dateFilterDto;
            Types = types;
            Statuses = statuses;
            CorrectionDocumentType = correctionDocumentType;
        }
    }

    /// <summary>
    /// Lists a single material's delivery positions as transactions, restricted to the requested
    /// types, statuses and issue dates.
    /// </summary>
    internal class DeliveryMaterialTransactionsQueryHandler : IRequestHandler<DeliveryMaterialTransactionsQuery, ICollection<TransactionDto>>
    {
        /// <summary>
        /// Gives the read-only unit of work that wraps both the repository call and the mapping
        /// below.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;

        public DeliveryMaterialTransactionsQueryHandler(UnitOfWorkFactory factory, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository)
        {
            _factory = factory;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
        }

        public async Task<ICollection<TransactionDto>> Handle(DeliveryMaterialTransactionsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                // Filled in repository order. Skipped correction positions leave no entry, so the
                // list can be empty even when the repository found positions.
                var result = new List<TransactionDto>();
                // The filter turns off every include-all switch, so only the given statuses, types
                // and this one material count; null or empty lists depend on how the repository
                // reads them.
                var deliveryDocumentPositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllStatuses = false,
                    Statuses = request.Statuses,
                    IncludeAllTypes = false,
                    Types = request.Types,
                    IssueDateFilter = new DateFilterDto
                    {
                        DateFromAvailable = request.DateFilterDto.DateFromAvailable,
                        DateToAvailable = request.DateFilterDto.DateToAvailable,
                        DateTo = request.DateFilterDto.DateTo,
                        DateFrom = request.DateFilterDto.DateFrom
                    },
                    IncludeAllMaterials = false,
                    Materials = new List<long>() { request.MaterialId },
                    FetchAll = true
                }, cancellationToken);

                // Each position reads its DeliveryDocument, and correction positions also read
                // CorrectionDocumentPosition and its CorrectionDocument. All these navigations run
                // while the unit of work is still open.
                foreach (var deliveryDocumentPosition in deliveryDocumentPositions)
                {
                    // A correction position is kept only when it links to a correction document of
                    // the requested correction type. If that type is null, every correction is
                    // dropped. Positions of other document types always pass.
                    if (deliveryDocumentPosition.DeliveryDocument.DocumentType == DeliveryDocumentType.Correction &&
                        (deliveryDocumentPosition.CorrectionDocumentPosition == null ||
                        deliveryDocumentPosition.CorrectionDocumentPosition.CorrectionDocument.DocumentType != request.CorrectionDocumentType))
                    {
                        // Example: with the requested type set to one correction kind, a
                        // correction position linked to a document of another kind, or to none at
                        // all, ends up here and adds nothing.
                        continue;
                    }

                    // Dates, quantities and net unit price are copied as stored. The supplier is
                    // mapped with FetchAll false, and a document without a supplier gives a null
                    // Supplier instead of an error.
                    result.Add(new TransactionDto
                    {
                        DocumentNumber = deliveryDocumentPosition.DeliveryDocument.Number,
                        PlannedDocumentDate = deliveryDocumentPosition.DeliveryDocument.PlannedDate,
                        CloseDocumentDate = deliveryDocumentPosition.DeliveryDocument.ClosureDate,
                        IssueDate = deliveryDocumentPosition.DeliveryDocument.IssueDate,
                        PlannedQuantity = deliveryDocumentPosition.PlannedQuantity,
                        Quantity = deliveryDocumentPosition.Quantity,
                        NetUnitPrice = deliveryDocumentPosition.NetUnitPrice,
                        Supplier = deliveryDocumentPosition.DeliveryDocument.Supplier != null ? SupplierMapper.MapToDto(deliveryDocumentPosition.DeliveryDocument.Supplier, new SupplierFilterDto
                        {
                            FetchAll = false
                        }) : null
                    });
                }

                // Returned inside the using block, so the unit of work is disposed only after the
                // whole list is built.
                return result;
            }
        }
    }
}
