/*
 * Turns one continuous stock-taking entry into its DTO, copying the scalar fields every time and
 * the linked position only on request. When the position is mapped, it is asked for its document
 * too, so one call can fill three levels: the entry, its position and that position's document.
 */
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class ContinuousStockTakingMapper
    {
        public static ContinuousStockTakingDto MapToDto(this ContinuousStockTaking document, bool mapPosition)
        {
            var stockTaking = new ContinuousStockTakingDto
            {
                Id = document.Id,
                UserLogin = document.UserLogin,
                LogisticUnitReference = document.LogisticUnitReference,
                MaterialName = document.MaterialName,
                MaterialReference = document.MaterialReference,
                OperationDate = document.OperationDate,
                QuantityAfter = document.QuantityAfter,
                QuantityBefore = document.QuantityBefore,
                ShippingDocumentNumber = document.ShippingDocumentNumber,
                PlaceReference = document.PlaceReference,
                MaterialExternalReference = document.MaterialExternalReference,
                Status = document.Status,
                Rechecked = document.Rechecked,
            };

            // With mapPosition false, ContinuousStockTakingPosition is never assigned and no
            // related object is read.
            if (mapPosition)
            {
                // Passing true makes the position mapper include its document; the document mapper
                // nests nothing further, so there is no loop. A missing position gives null.
                stockTaking.ContinuousStockTakingPosition = document.ContinuousStockTakingPosition?.MapToDto(true);
            }

            return stockTaking;
        }
    }
}
