/*
 * Builds an HTML-marked text summary of a stock-taking document: the number of positions, how many
 * and what share differ in place, quantity, material or dimensions, how many are ad hoc or not
 * inventoried, and how long the document has been open. The constructor keeps the document and
 * positions, and GenerateDescription reads them afresh on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using Messages = ZalmeMex.Resources.Messages;
using Captions = ZalmeMex.Resources.Captions;

namespace ZalmeMex.Views.StockTaking
{
    internal class StockTakingClosingStatisticsGenerator
    {
        private readonly StockTakingDocumentDto document;
        private readonly ICollection<StockTakingDocumentPositionDto> positions;

        /// <summary>
        /// Both arguments must be non-null, but an empty positions collection is accepted and
        /// yields zero counts.
        /// </summary>
        public StockTakingClosingStatisticsGenerator(StockTakingDocumentDto document, ICollection<StockTakingDocumentPositionDto> positions)
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            if (positions == null)
                throw new ArgumentNullException(nameof(positions));
            this.document = document;
            this.positions = positions;
        }

        public string GenerateDescription()
        {
            var description = new StringBuilder();

            description.AppendLine("<u>" + Messages.InventoryStatistics_ + "</u>");

            description.AppendLine();

            description.AppendFormat(Messages.NumberOfAllLogisticUnits_ + "<b>{0}</b>", positions.Count);

            description.AppendLine();

            var placeDifferences = positions.Count(p => p.PlaceAfterReference != p.PlaceBeforeReference);
            // Percentages use integer division, so they truncate: 1 of 3 positions gives 100 / 3 =
            // 33. Math.Max keeps the divisor at least 1, so an empty collection shows 0% instead
            // of throwing.
            description.AppendFormat(Messages.DifferencesInPlaces_ + "<b>{0}</b> ({1}%)", placeDifferences, placeDifferences * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            var quantityDifferences = positions.Count(p => p.QuantityAfter != p.QuantityBefore);
            description.AppendFormat(Messages.DifferencesInQuantity_ + "<b>{0}</b> ({1}%)", quantityDifferences, quantityDifferences * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            var buDifferences = positions.Count(p => p.MaterialAfterReference != p.MaterialBeforeReference);
            description.AppendFormat(Captions.AssortmentDifferences_ + "<b>{0}</b> ({1}%)", buDifferences, buDifferences * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            var dimensionsDifferences = 
                positions.Count(p=> p.LengthBefore != p.LengthAfter || p.HeightBefore != p.HeightAfter || p.WidthBefore != p.WidthAfter);
            description.AppendFormat(Captions.DimensionsDifferences_ + "<b>{0}</b> ({1}%)", dimensionsDifferences, dimensionsDifferences * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            var adHocPosition = positions.Count(p => p.Status == StockTakingElementStatus.AdHoc);
            description.AppendFormat(Captions.Ad_hocLogisticsUnitsAdded_ + "<b>{0}</b> ({1}%)", adHocPosition, adHocPosition * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            // Every status other than Physical and AdHoc counts here.
            var left = positions.Count(p => p.Status != StockTakingElementStatus.Physical && p.Status != StockTakingElementStatus.AdHoc);
            description.AppendFormat(Messages.Non_inventoriedLogisticsUnits_ + "<b>{0}</b> ({1}%)",  left, left * 100 / Math.Max(positions.Count, 1));

            description.AppendLine();

            // The duration is measured from the local current time, so OpeningDate is assumed to
            // be local too.
            var howLongOpened = DateTime.Now.Subtract(document.OpeningDate);
            // The hours are whole total hours, truncated, and the minutes are only the remainder
            // from 0 to 59, so a span of 1 day, 2 hours and 5 minutes prints as "26h 5m".
            description.AppendFormat(Messages.InventoryDuration +  "<b>{0}h {1}m</b>", (int)howLongOpened.TotalHours, howLongOpened.Minutes);

            return description.ToString();
        }
    }
}
