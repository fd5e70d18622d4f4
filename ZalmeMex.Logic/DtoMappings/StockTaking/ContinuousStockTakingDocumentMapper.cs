/*
 * Copies a continuous stock-taking document entity into its DTO field by field, passing the
 * document number through that type's own MapToDto. It maps no positions, so when the position
 * mapper calls it for a position's document, the nesting ends here.
 */
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class ContinuousStockTakingDocumentMapper
    {
        public static ContinuousStockTakingDocumentDto MapToDto(this ContinuousStockTakingDocument document)
        {
            // A null DocumentNumber gives a null DTO field rather than an exception, but a null
            // document throws.
            return new ContinuousStockTakingDocumentDto
            {
                Id = document.Id,
                DocumentNumber = document.DocumentNumber?.MapToDto(false),
                Number = document.Number,
                OpeningDate = document.OpeningDate,
                ClosingDate = document.ClosingDate,
                TotalItems = document.TotalItems,
                ProcessedItems = document.ProcessedItems,
                Status = document.Status,
                Comment = document.Comment,
            };
        }
    }
}
