/*
 * Builds two views of a stock-taking document: a full DTO for the service layer and a compact
 * mobile DTO. The full mapping sends owner, external warehouse and document number through their
 * own mappers and adds positions only when the filter asks. The mobile mapping turns status and
 * comment into display lines and picks a highlight color from the positions.
 */
using System.Linq;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using StringHelper = ZalmeMex.Logic.Helpers.Objects.StringHelper;

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class StockTakingDocumentMapper
    {
        /// <summary>
        /// The filter must not be null, since FetchPositions is read from it; the owner is always
        /// mapped with FetchAll false, whatever this filter holds.
        /// </summary>
        public static StockTakingDocumentDto MapToDto(this StockTakingDocument document, StockTakingDocumentFilterDto filter)
        {
            var stockTakingDocumentDto = new StockTakingDocumentDto
            {
                Id = document.Id,
                DocumentNumber = document.DocumentNumber?.MapToDto(false),
                BookingEndDate = document.BookingEndDate,
                BookingStartDate = document.BookingStartDate,
                ClosingDate = document.ClosingDate,
                OpeningDate = document.OpeningDate,
                Name = document.Name,
                Status = document.Status,
                Comment = document.Comment,
                Owner = document.Owner == null ? null : document.Owner.MapToDto(new SupplierFilterDto{FetchAll = false}),
                ExternalWarehouse = document.ExternalWarehouse?.MapToDto(),
            };
            
            if (filter.FetchPositions)
            {
                // Every position is mapped; with the flag off, Positions stays unassigned.
                stockTakingDocumentDto.Positions = document.Positions.Select(x => x.MapToDto()).ToList();
            }
            
            return stockTakingDocumentDto;
        }

        /// <summary>
        /// The status text comes from ToDescription, the comment is cut to at most 200 characters,
        /// and the second line always gets the pale goldenrod hex color.
        /// </summary>
        public static StockTakingDocumentMobileDto MapToMobileDto(this StockTakingDocument stockTakingDocument)
        {
            return new StockTakingDocumentMobileDto
            {
                Id = stockTakingDocument.Id,
                Name = stockTakingDocument.Name,
                OpeningDate = stockTakingDocument.OpeningDate,
                CustomLine1 = stockTakingDocument.Status.ToDescription(),
                CustomLine2 = StringHelper.Truncate(stockTakingDocument.Comment, 200, false),
                CustomLine2Color = ColorHelper.ToHex(System.Drawing.Color.PaleGoldenrod),
                Color = GetDocumentColor(stockTakingDocument)
            };
        }

        /// <summary>
        /// Returns the dark blue hex color once any position has QuantityAfter above zero,
        /// otherwise an empty string. For example, quantities 0 and 3 give dark blue; all zeros or
        /// no positions give the empty string. Positions must not be null.
        /// </summary>
        private static string GetDocumentColor(StockTakingDocument document)
        {
            if (document.Positions.Any(x => x.QuantityAfter > 0))
            {
                return ColorHelper.ToHex(System.Drawing.Color.DarkBlue);
            }

            return string.Empty;
        }
    }
}
