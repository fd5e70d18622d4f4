/*
 * Turns a live stock-taking position into either a full DTO or a smaller mobile DTO, reading
 * references and names through the position's logistic unit, materials, places and document. Both
 * mappings use null-conditional chains, so a missing related entity gives a null field rather than
 * an exception. The mobile DTO also gets a colour, which GetDocumentPositionColor chooses from the
 * status and the before and after quantities and returns as a hex string.
 */
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Common.Enums.StockTaking;
using System.Drawing;
using ZalmeMex.Logic.Helpers; 

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class StockTakingDocumentPositionMapper
    {
        public static StockTakingDocumentPositionDto MapToDto(this StockTakingDocumentPosition position)
        {
            // Unit and LotDate are read through the logistic unit and then its material or lot; a
            // break anywhere in that chain, such as a unit with no lot, leaves only that one field
            // null.
            return new StockTakingDocumentPositionDto()
            {
                Id = position.Id,
                BookingDate = position.BookingDate,
                LogisticUnitReference = position.LogisticUnit?.Reference,
                Unit = position.LogisticUnit?.Material?.MeasurementUnit?.Name,
                LotDate = position.LogisticUnit?.Lot?.Time,
                MaterialAfterReference = position.MaterialAfter?.Reference,
                MaterialAfterName = position.MaterialAfter?.Name,
                MaterialBeforeReference = position.MaterialBefore?.Reference,
                MaterialBeforeName = position.MaterialBefore?.Name,
                PlaceAfterReference = position.PlaceAfter?.Reference,
                PlaceBeforeReference = position.PlaceBefore?.Reference,
                QuantityAfter = position.QuantityAfter,
                QuantityBefore = position.QuantityBefore,
                PriceBefore = position.PriceBefore,
                PriceAfter = position.PriceAfter,
                Status = position.Status,
                StockTakingDate = position.StockTakingDate,
                StockTakingDocumentId = position.StockTakingDocument?.Id,
                StockTakingUserName = position.StockTakingUserName,
                NestedPlaceAfter = position.NestedPlaceAfter,
                NestedPlaceBefore = position.NestedPlaceBefore,
                Comment = position.Comment,
                HeightAfter = position.HeightAfter,
                HeightBefore = position.HeightBefore,
                LengthAfter = position.LengthAfter,
                LengthBefore = position.LengthBefore,
                WidthAfter = position.WidthAfter,
                WidthBefore = position.WidthBefore
            };
        }

        /// <summary>
        /// Sends a subset of the full mapping, without the booking and stock-taking dates, prices,
        /// user name or document id, and adds the display colour.
        /// </summary>
        public static StockTakingDocumentPositionMobileDto MapToMobileDto(this StockTakingDocumentPosition stockTakingDocumentPosition)
        {
            return new StockTakingDocumentPositionMobileDto()
            {
                Id = stockTakingDocumentPosition.Id,
                Comment = stockTakingDocumentPosition.Comment,
                LogisticUnitReference = stockTakingDocumentPosition.LogisticUnit?.Reference,
                PlaceBeforeReference = stockTakingDocumentPosition.PlaceBefore?.Reference,
                PlaceAfterReference = stockTakingDocumentPosition.PlaceAfter?.Reference,
                NestedPlaceBefore = stockTakingDocumentPosition.NestedPlaceBefore,
                NestedPlaceAfter = stockTakingDocumentPosition.NestedPlaceAfter,
                MaterialBeforeName = stockTakingDocumentPosition.MaterialBefore?.Name,
                MaterialBeforeReference = stockTakingDocumentPosition.MaterialBefore?.Reference,
                MaterialAfterName = stockTakingDocumentPosition.MaterialAfter?.Name,
                MaterialAfterReference = stockTakingDocumentPosition.MaterialAfter?.Reference,
                QuantityBefore = stockTakingDocumentPosition.QuantityBefore,
                QuantityAfter = stockTakingDocumentPosition.QuantityAfter,
                WidthAfter = stockTakingDocumentPosition.WidthAfter,
                LengthAfter = stockTakingDocumentPosition.LengthAfter,
                WidthBefore = stockTakingDocumentPosition.WidthBefore,
                HeightBefore = stockTakingDocumentPosition.HeightBefore,
                LengthBefore = stockTakingDocumentPosition.LengthBefore,
                HeightAfter = stockTakingDocumentPosition.HeightAfter,
                Status = stockTakingDocumentPosition.Status,
                Color = GetDocumentPositionColor(stockTakingDocumentPosition),
            };
        }

        /// <summary>
        /// A closed position is judged only on whether the after quantity matches the before
        /// quantity. An open position is blue when the two match and red when they differ and the
        /// after quantity is positive.
        /// </summary>
        private static string GetDocumentPositionColor(StockTakingDocumentPosition position)
        {
            if (position.Status == StockTakingElementStatus.Closed)
            {
                // For example, a closed position with before 5 and after 5 is dark green, and one
                // with before 5 and after 4 is dark red.
                return position.QuantityBefore == position.QuantityAfter ?
                    Color.DarkGreen.ToHex() : Color.DarkRed.ToHex(); //green : red
            }
            else
            {
                if (position.QuantityBefore == position.QuantityAfter)
                    return Color.DarkBlue.ToHex(); //blue
                if (position.QuantityBefore != position.QuantityAfter && position.QuantityAfter > 0)
                    return Color.DarkRed.ToHex(); //red
            }
            // Only an open position whose quantities differ and whose after quantity is not above
            // zero reaches this line, for example one with before 5 and after 0.
            return string.Empty;
        }
    }
}
