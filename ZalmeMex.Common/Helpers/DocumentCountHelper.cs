using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Common.Helpers
{
    /// <summary>
    /// Net, tax and gross amounts of document positions and documents. Tax rates are fractions
    /// (0.23 for 23 %); amounts are rounded to 2 places, halves away from zero.
    /// A position calculated from gross starts from its gross unit price: its gross value is the
    /// gross unit price times the quantity and its net value is the gross value without the tax.
    /// Any other position starts from its net unit price: its net value is the net unit price times
    /// the quantity and its tax is the rate applied to the net value.
    /// A document summed by Netto applies each rate to the sum of the net values of its positions;
    /// any other document sums the values of its positions.
    /// </summary>
    public static class DocumentCountHelper
    {
        /// <summary>
        /// A position of any document, reduced to what the sums need.
        /// </summary>
        public class UnifiedPosition
        {
            public decimal SingleUnitPrice { get; set; }

            public decimal SingleUnitPriceBrutto { get; set; }

            public decimal Quantity { get; set; }
        }

        /// <summary>
        /// A position that carries its own tax rate, for documents summed over all rates.
        /// </summary>
        public class UnifiedPositionTax : UnifiedPosition
        {
            public decimal TaxRateValue { get; set; }
        }

        public static decimal CountNettoPositionSum(decimal singleUnitPrice, decimal singleUnitPriceBrutto, decimal quantity,
            PositionAmountCalculationType positionAmountCalculationType, decimal taxRate)
        {
            if (IsCalculatedFromGross(positionAmountCalculationType))
            {
                return Round(Round(singleUnitPriceBrutto * quantity) / (1 + taxRate));
            }

            return Round(singleUnitPrice * quantity);
        }

        public static decimal CountGrossSumPosition(decimal singleUnitPrice, decimal quantity, decimal taxRate,
            PositionAmountCalculationType positionAmountCalculationType)
        {
            if (IsCalculatedFromGross(positionAmountCalculationType))
            {
                return Round(Round(singleUnitPrice * (1 + taxRate)) * quantity);
            }

            var net = Round(singleUnitPrice * quantity);
            return net + Round(net * taxRate);
        }

        public static decimal CountTaxPositionSum(decimal grossValue, decimal taxRate,
            PositionAmountCalculationType positionAmountCalculationType, decimal netValue)
        {
            if (IsCalculatedFromGross(positionAmountCalculationType))
            {
                return grossValue - netValue;
            }

            return Round(netValue * taxRate);
        }

        /// <summary>
        /// The net unit price contained in a gross unit price.
        /// </summary>
        public static decimal CountSingleUnitPriceNetFromBrutto(decimal singleUnitPriceBrutto, decimal taxRate)
        {
            return Round(singleUnitPriceBrutto / (1 + taxRate));
        }

        /// <summary>
        /// Net sum of positions that all have the given tax rate.
        /// </summary>
        public static decimal CountNettoDocumentSum(IList<UnifiedPosition> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType, decimal taxRate)
        {
            return positions.Sum(x => CountNettoPositionSum(x.SingleUnitPrice, x.SingleUnitPriceBrutto, x.Quantity, positionAmountCalculationType, taxRate));
        }

        /// <summary>
        /// Tax sum of positions that all have the given tax rate.
        /// </summary>
        public static decimal CountTaxValueDocumentSum(IList<UnifiedPosition> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType, decimal taxRate)
        {
            if (documentSumCalculationType == DocumentSumCalculationType.Netto)
            {
                return Round(CountNettoDocumentSum(positions, documentSumCalculationType, positionAmountCalculationType, taxRate) * taxRate);
            }

            return positions.Sum(x => CountTaxPositionSum(
                CountGrossPositionValue(x, positionAmountCalculationType, taxRate),
                taxRate,
                positionAmountCalculationType,
                CountNettoPositionSum(x.SingleUnitPrice, x.SingleUnitPriceBrutto, x.Quantity, positionAmountCalculationType, taxRate)));
        }

        /// <summary>
        /// Gross sum of positions that all have the given tax rate.
        /// </summary>
        public static decimal CountGrossDocumentSum(IList<UnifiedPosition> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType, decimal taxRate)
        {
            if (documentSumCalculationType == DocumentSumCalculationType.Netto)
            {
                return CountNettoDocumentSum(positions, documentSumCalculationType, positionAmountCalculationType, taxRate)
                       + CountTaxValueDocumentSum(positions, documentSumCalculationType, positionAmountCalculationType, taxRate);
            }

            return positions.Sum(x => CountGrossPositionValue(x, positionAmountCalculationType, taxRate));
        }

        /// <summary>
        /// Net sum of positions of any tax rates: the sums per rate added up.
        /// </summary>
        public static decimal CountNetDocumentSumAll(IList<UnifiedPositionTax> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType)
        {
            return SumPerTaxRate(positions, (rate, group) => CountNettoDocumentSum(group, documentSumCalculationType, positionAmountCalculationType, rate));
        }

        public static decimal CountTaxValueDocumentSumAll(IList<UnifiedPositionTax> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType)
        {
            return SumPerTaxRate(positions, (rate, group) => CountTaxValueDocumentSum(group, documentSumCalculationType, positionAmountCalculationType, rate));
        }

        public static decimal CountGrossDocumentSumAll(IList<UnifiedPositionTax> positions, DocumentSumCalculationType documentSumCalculationType,
            PositionAmountCalculationType positionAmountCalculationType)
        {
            return SumPerTaxRate(positions, (rate, group) => CountGrossDocumentSum(group, documentSumCalculationType, positionAmountCalculationType, rate));
        }

        private static decimal CountGrossPositionValue(UnifiedPosition position, PositionAmountCalculationType positionAmountCalculationType, decimal taxRate)
        {
            if (IsCalculatedFromGross(positionAmountCalculationType))
            {
                return Round(position.SingleUnitPriceBrutto * position.Quantity);
            }

            return CountGrossSumPosition(position.SingleUnitPrice, position.Quantity, taxRate, positionAmountCalculationType);
        }

        private static decimal SumPerTaxRate(IList<UnifiedPositionTax> positions, Func<decimal, IList<UnifiedPosition>, decimal> sumOfRate)
        {
            return positions
                .GroupBy(x => x.TaxRateValue)
                .Sum(x => sumOfRate(x.Key, x.Cast<UnifiedPosition>().ToList()));
        }

        private static bool IsCalculatedFromGross(PositionAmountCalculationType positionAmountCalculationType)
        {
            return positionAmountCalculationType == PositionAmountCalculationType.Gross;
        }

        private static decimal Round(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
