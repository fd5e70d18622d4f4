/*
 * Copies an archived stock-taking position into its DTO field by field, pairing each before value
 * with its after value for material, place, nested place, quantity, price and dimensions.
 */
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.DtoMappings.StockTaking.Archive
{
    public static class ArchivalStockTakingDocumentPositionMapper
    {
        public static ArchivalStockTakingDocumentPositionDto MapToDto(this ArchivalStockTakingDocumentPosition position)
        {
            // Unlike the live position mapper, this mapping follows no navigation properties,
            // because material, place and logistic unit exist here only as stored references and
            // names. A missing value is therefore copied as it is and cannot throw, and the result
            // depends only on the archive row. This mapping sets no lot date, document id or
            // comment, which the live mapper fills in.
            return new ArchivalStockTakingDocumentPositionDto()
            {
                Id = position.Id,
                BookingDate = position.BookingDate,
                LogisticUnitReference = position.LogisticUnitReferece,
                Unit = position.Unit,
                MaterialAfterReference = position.MaterialAfterReference,
                MaterialBeforeReference = position.MaterialBeforeReference,
                PlaceAfterReference = position.PlaceAfterReference,
                PlaceBeforeReference = position.PlaceBeforeReference,
                QuantityAfter = position.QuantityAfter,
                QuantityBefore = position.QuantityBefore,
                PriceBefore = position.PriceBefore,
                PriceAfter = position.PriceAfter,
                Status = position.Status,
                StockTakingDate = position.StockTakingDate,
                StockTakingUserName = position.StockTakingUserName,
                NestedPlaceBefore = position.NestedPlaceBefore,
                NestedPlaceAfter = position.NestedPlaceAfter,
                MaterialAfterName = position.MaterialAfterName,
                MaterialBeforeName = position.MaterialBeforeName,
                MaterialAfterExternalReference = position.MaterialAfterExternalReference,
                MaterialBeforeExternalReference = position.MaterialBeforeExternalReference,
                HeightAfter = position.HeightAfter,
                HeightBefore = position.HeightBefore,
                LengthAfter = position.LengthAfter,
                LengthBefore = position.LengthBefore,
                WidthAfter = position.WidthAfter,
                WidthBefore = position.WidthBefore
            };
        }
    }
}
