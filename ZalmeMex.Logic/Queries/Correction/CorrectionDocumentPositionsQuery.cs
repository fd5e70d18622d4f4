/*
 * Lists the positions of a correction document as DTOs, and can also add positions drawn from its
 * related invoice. The handler first loads the document's own stored positions. When
 * IncludeRelated is set, it loads the document with its shipping document and invoice and appends
 * in-memory positions built from the invoice's service lines. Then, for each uncorrected shipping
 * of that invoice, it either adds the positions of another correction document tied to that
 * shipping or builds fresh positions from the shipping lines. Every position is mapped with the
 * same shipping-price flag, taken from the first position's document type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Queries.Correction
{
    public class CorrectionDocumentPositionsQuery : UserRequest<IList<CorrectionDocumentPositionDto>>
    {
        /// <summary>
        /// A call with only an id binds to this overload rather than the one with the optional
        /// flag. Both leave IncludeRelated false.
        /// </summary>
        public CorrectionDocumentPositionsQuery(long id)
        {
            CorrectionDocumentId = id;
        }

        public long CorrectionDocumentId { get; set; }

        public bool IncludeRelated { get; set; }

        public CorrectionDocumentPositionsQuery(long id, bool includeRelated = false)
        {
            CorrectionDocumentId = id;
            IncludeRelated = includeRelated;
        }
    }

    public class CorrectionDocumentPositionsQueryHandler : IRequestHandler<CorrectionDocumentPositionsQuery, IList<CorrectionDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        public CorrectionDocumentPositionsQueryHandler(UnitOfWorkFactory factory,
            CorrectionDocumentPositionRepository correctionDocumentPositionRepository, CorrectionDocumentRepository correctionDocumentRepository)
        {
            _factory = factory;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
        }

        public async Task<IList<CorrectionDocumentPositionDto>> Handle(CorrectionDocumentPositionsQuery request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var positionsEnum = await _correctionDocumentPositionRepository
                    .FindPositionsByDocumentIdAsync(request.CorrectionDocumentId);

                // The positions are copied into a list so that related positions can be appended
                // to it below.
                var positions = positionsEnum.ToList();

                if (request.IncludeRelated)
                {
                    // The document is loaded only when related positions are requested. The three
                    // true flags come before the navigation through ShippingDocument and Invoice
                    // below.
                    var document = await _correctionDocumentRepository.FindByIdAsync(request.CorrectionDocumentId, true,
                        true, true, false, false);

                    if (document == null)
                    {
                        // A missing document returns null rather than an empty list, even though
                        // its own positions were already loaded.
                        return null;
                    }

                    // Only invoice lines with a ServiceItem become positions. Each one copies the
                    // invoice quantity into the before, planned and current quantities, and the
                    // price and tax rate into both the before and current fields, so the new
                    // position starts with no change.
                    foreach (var servicePosition in document.ShippingDocument.Invoice.Positions.Where(x => x.ServiceItem != null))
                    {
                        var position = new CorrectionDocumentPosition()
                        {
                            ServiceItem = servicePosition.ServiceItem,
                            MeasurementUnit = servicePosition.MeasurementUnit,
                            QuantityBefore = servicePosition.Quantity,
                            PlannedQuantity = servicePosition.Quantity,
                            Quantity = servicePosition.Quantity,
                            NetUnitPriceBeforeInCurrency = servicePosition.NetUnitPriceInCurrency,
                            NetUnitPriceInCurrency = servicePosition.NetUnitPriceInCurrency,
                            NetUnitPriceBefore = servicePosition.NetUnitPrice,
                            TaxRateBefore = servicePosition.TaxRate,
                            TaxRate = servicePosition.TaxRate,
                            UserComment = servicePosition.UserComment
                        };

                        positions.Add(position);
                    }

                    // Shippings already marked as corrected are skipped.
                    foreach (var shippingDoc in document.ShippingDocument.Invoice.Shippings.Where(x => !x.IsCorrected))
                    {
                        // Finds the first correction document recorded for this shipping, using
                        // the open session.
                        var existingCorrectionDocument = worker.Session.Query<CorrectionDocument>()
                            .FirstOrDefault(x => x.ShippingDocument.Id == shippingDoc.Id);

                        // A shipping covered by another correction document contributes that
                        // document's stored positions. A shipping covered by the requested
                        // document adds nothing, because its positions were already loaded at the
                        // start.
                        if (existingCorrectionDocument != null && existingCorrectionDocument.Id != document.Id)
                        {
                            existingCorrectionDocument.Positions.ToList().ForEach((x) => positions.Add(x));
                        }
                        else if (existingCorrectionDocument == null)
                        {
                            foreach (var shippingDocPosition in shippingDoc.Positions)
                            {
                                // Nullable quantity and prices fall back to zero only in the
                                // before fields. The planned and current values keep the nullable
                                // value as it is.
                                var position = new CorrectionDocumentPosition()
                                {
                                    Material = shippingDocPosition.Material,
                                    MeasurementUnit = shippingDocPosition.MeasurementUnit,

                                    QuantityBefore = shippingDocPosition.Quantity.GetValueOrDefault(),
                                    PlannedQuantity = shippingDocPosition.Quantity,
                                    Quantity = shippingDocPosition.Quantity,

                                    NetUnitPriceBeforeInCurrency = shippingDocPosition.NetUnitPriceInCurrency.GetValueOrDefault(),
                                    NetUnitPriceInCurrency = shippingDocPosition.NetUnitPriceInCurrency,
                                    NetUnitPriceBefore = shippingDocPosition.NetUnitPrice.GetValueOrDefault(),

                                    TaxRateBefore = shippingDocPosition.TaxRate,
                                    TaxRate = shippingDocPosition.TaxRate,
                                    UserComment = shippingDocPosition.UserComment,
                                    ShippedUnitsValueBefore = shippingDocPosition.ShippedUnitsValue
                                };

                                positions.Add(position);
                            }
                        }
                    }
                }

                // Complete is called before mapping, but the mapping still runs inside the using
                // block.
                worker.Complete();

                // The flag depends only on the first position's document. Built positions have no
                // CorrectionDocument, so if the document has no stored positions and a built one
                // comes first, the type is null and the flag is false. An empty list also gives
                // null.
                var documentType = positions.FirstOrDefault()?.CorrectionDocument?.DocumentType;

                // Every position gets the same three true arguments. The last argument is true
                // only for CorrectionInvoiceShippingPrices or CorrectionShippingPrices.
                return positions.Select(x => CorrectionDocumentPositionMapper.MapToDto(x, true, true, true,documentType == CorrectionDocumentType.CorrectionInvoiceShippingPrices || documentType == CorrectionDocumentType.CorrectionShippingPrices)).ToList();
            }
        }
    }
}
