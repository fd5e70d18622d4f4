/*
 * Maps a continuous stock-taking position entity to its DTO and adds the owning document only when
 * mapDocument is true. The document branch uses the flagless document mapper, which does not map
 * positions back.
 */
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class ContinuousStockTakingPositionMapper
    {
        public static ContinuousStockTakingPositionDto MapToDto(this ContinuousStockTakingPosition position, bool mapDocument)
        {
            var sotockTakingPosition = new ContinuousStockTakingPositionDto
            {
                Id = position.Id,
                MaterialReference = position.MaterialReference,
                MaterialExternalReference = position.MaterialExternalReference,
                MaterialName = position.MaterialName,
                QuantityBefore = position.QuantityBefore,
                QuantityAfter = position.QuantityAfter,
                Comment = position.Comment,
                TotalItems = position.TotalItems,
                ProcessedItems = position.ProcessedItems,
            };

            // When false, ContinuousStockTakingDocument is not assigned; when true but the entity
            // has no document, it is set to null.
            if (mapDocument)
            {
                sotockTakingPosition.ContinuousStockTakingDocument = position.ContinuousStockTakingDocument?.MapToDto();
            }

            return sotockTakingPosition;
        }
    }
}
