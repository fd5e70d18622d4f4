/*
 * Turns a stock-taking document, either a current one or an archival one, into a typed report data
 * set and wraps it in a single DevExpress report. CreateReport checks the runtime type of the
 * object it receives and hands it to one of two builders. Both builders fill the same two tables:
 * one document row, plus one position row per position linked to that document row. Nullable
 * values become database nulls through the typed rows' Set...Null methods, and each position's
 * value is quantity after times price after. Any other input, including null, ends in an
 * InvalidOperationException.
 */
using System;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Reporting.StockTaking
{
    /// <summary>
    /// Report provider for stock taking. Its only public entry point is CreateReport, and the
    /// builders are static and keep no state between calls.
    /// </summary>
    public class StockTakingReportProvider : ReportProvider
    {
        /// <summary>
        /// The two type checks are independent ifs, not else-if. An object of neither type, or
        /// null, leaves dataSet null and reaches the throw. The error message is formatted with the
        /// name of StockTakingDocumentDto.
        /// </summary>
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            StockTakingReportDataSet dataSet = null;

            if (dataSource is StockTakingDocumentDto document)
            {
                dataSet = GetDataSetFromDocument(document);
            }

            if (dataSource is ArchivalStockTakingDocumentDto archivalDocument)
            {
                dataSet = GetDataSetFromArchivalDocument(archivalDocument);
            }

            if (dataSet == null)
            {
                throw new InvalidOperationException(
                    string.Format(ReportingMessages.ProvidedObjectIsNotOfType, nameof(StockTakingDocumentDto)));
            }

            // Returns one report whose DataSource is the filled data set, so callers receive an
            // array of length one.
            return new[]
            {
                new StockTakingReport { DataSource = dataSet }
            };
        }

        /// <summary>
        /// Builds the data set from a current document: exactly one document row, then one position
        /// row per entry of Positions, in their order. An empty Positions yields a document row
        /// with no positions.
        /// </summary>
        private static StockTakingReportDataSet GetDataSetFromDocument(StockTakingDocumentDto dto)
        {
            var result = new StockTakingReportDataSet();

            var docRow = result.StockTakingDocument.NewStockTakingDocumentRow();
            docRow.Id = dto.Id;
            docRow.Name = dto.Name;
            docRow.OpeningDate = dto.OpeningDate;
            // Typed data set columns take non-nullable values. Each nullable date is therefore
            // either copied from .Value or explicitly marked null with its Set...Null method, and
            // the same pattern repeats for every nullable field below.
            if (dto.ClosingDate.HasValue)
            {
                docRow.ClosingDate = dto.ClosingDate.Value;
            }
            else
            {
                docRow.SetClosingDateNull();
            }
            if (dto.BookingStartDate.HasValue)
            {
                docRow.BookingStartDate = dto.BookingStartDate.Value;
            }
            else
            {
                docRow.SetBookingStartDateNull();
            }
            if (dto.BookingEndDate.HasValue)
            {
                docRow.BookingEndDate = dto.BookingEndDate.Value;
            }
            else
            {
                docRow.SetBookingEndDateNull();
            }

            // Here Status is converted to text through ToDescription before it is stored in the
            // row.
            docRow.Status = dto.Status.ToDescription();
            // The document row is added before any position, so every position row below has its
            // parent already in the table when it is linked.
            result.StockTakingDocument.AddStockTakingDocumentRow(docRow);

            foreach (var positionDto in dto.Positions)
            {
                var positionRow = result.StockTakingPosition.NewStockTakingPositionRow();
                positionRow.Id = positionDto.Id;
                if (positionDto.StockTakingDate.HasValue)
                {
                    positionRow.StockTakingDate = positionDto.StockTakingDate.Value;
                }
                else
                {
                    positionRow.SetStockTakingDateNull();
                }

                if (positionDto.BookingDate.HasValue)
                {
                    positionRow.BookingDate = positionDto.BookingDate.Value;
                }
                else
                {
                    positionRow.SetBookingDateNull();
                }
                positionRow.StockTakingUserName = positionDto.StockTakingUserName;
                positionRow.QuantityBefore = positionDto.QuantityBefore;

                if (positionDto.QuantityAfter.HasValue)
                {
                    positionRow.QuantityAfter = positionDto.QuantityAfter.Value;
                }
                else
                {
                    positionRow.SetQuantityAfterNull();
                }

                positionRow.PlaceBefore = positionDto.PlaceBeforeReference;
                positionRow.PlaceAfter = positionDto.PlaceAfterReference;
                // Reference and name are joined with " | ". For example, "M-10" and "Screw" give
                // "M-10 | Screw". A null part concatenates as an empty string, so a missing name
                // yields "M-10 | ".
                positionRow.MaterialAfter = positionDto.MaterialAfterReference + " | " + positionDto.MaterialAfterName;
                positionRow.MaterialBefore = positionDto.MaterialBeforeReference + " | " + positionDto.MaterialBeforeName;
                positionRow.LogisticUnit = positionDto.LogisticUnitReference;
                positionRow.Status = positionDto.Status.ToDescription();
                if (positionDto.PriceBefore.HasValue)
                {
                    positionRow.PriceBefore = positionDto.PriceBefore.Value;
                }
                else
                {
                    positionRow.SetPriceBeforeNull();
                }

                if (positionDto.PriceAfter.HasValue)
                {
                    positionRow.PriceAfter = positionDto.PriceAfter.Value;
                }
                else
                {
                    positionRow.SetPriceAfterNull();
                }

                positionRow.Unit = positionDto.Unit;
                // Multiplication binds tighter than ??, so the nullable product is computed first.
                // It is null when either QuantityAfter or PriceAfter is null, and then falls back
                // to 0.00. For example, 4 and 2.50 give 10.00, while a missing price gives 0.00.
                // QuantityBefore and PriceBefore play no part in the value.
                positionRow.Value = positionDto.QuantityAfter * positionDto.PriceAfter ?? 0.00M;
                // Setting the parent row ties the position to the single document row through the
                // data set's relation between the two tables.
                positionRow.StockTakingDocumentRow = docRow;
                result.StockTakingPosition.AddStockTakingPositionRow(positionRow);
            }

            return result;
        }

        /// <summary>
        /// Builds the same tables from an archival document. The steps match GetDataSetFromDocument
        /// except for how status values are taken.
        /// </summary>
        private static StockTakingReportDataSet GetDataSetFromArchivalDocument(ArchivalStockTakingDocumentDto dto)
        {
            var result = new StockTakingReportDataSet();

            var docRow = result.StockTakingDocument.NewStockTakingDocumentRow();
            docRow.Id = dto.Id;
            docRow.Name = dto.Name;
            docRow.OpeningDate = dto.OpeningDate;
            if (dto.ClosingDate.HasValue)
            {
                docRow.ClosingDate = dto.ClosingDate.Value;
            }
            else
            {
                docRow.SetClosingDateNull();
            }
            if (dto.BookingStartDate.HasValue)
            {
                docRow.BookingStartDate = dto.BookingStartDate.Value;
            }
            else
            {
                docRow.SetBookingStartDateNull();
            }
            if (dto.BookingEndDate.HasValue)
            {
                docRow.BookingEndDate = dto.BookingEndDate.Value;
            }
            else
            {
                docRow.SetBookingEndDateNull();
            }

            // The archival Status is assigned as it is, with no ToDescription conversion, so it
            // goes into the column unchanged.
            docRow.Status = dto.Status;
            result.StockTakingDocument.AddStockTakingDocumentRow(docRow);

            foreach (var positionDto in dto.Positions)
            {
                var positionRow = result.StockTakingPosition.NewStockTakingPositionRow();
                positionRow.Id = positionDto.Id;
                if (positionDto.StockTakingDate.HasValue)
                {
                    positionRow.StockTakingDate = positionDto.StockTakingDate.Value;
                }
                else
                {
                    positionRow.SetStockTakingDateNull();
                }
                if (positionDto.BookingDate.HasValue)
                {
                    positionRow.BookingDate = positionDto.BookingDate.Value;
                }
                else
                {
                    positionRow.SetBookingDateNull();
                }
                positionRow.StockTakingUserName = positionDto.StockTakingUserName;
                positionRow.QuantityBefore = positionDto.QuantityBefore;
                if (positionDto.QuantityAfter.HasValue)
                {
                    positionRow.QuantityAfter = positionDto.QuantityAfter.Value;
                }
                else
                {
                    positionRow.SetQuantityAfterNull();
                }
                positionRow.PlaceBefore = positionDto.PlaceBeforeReference;
                positionRow.PlaceAfter = positionDto.PlaceAfterReference;
                positionRow.MaterialAfter = positionDto.MaterialAfterReference + " | " + positionDto.MaterialAfterName;
                positionRow.MaterialBefore = positionDto.MaterialBeforeReference + " | " + positionDto.MaterialBeforeName;
                positionRow.LogisticUnit = positionDto.LogisticUnitReference;
                // As with the document status, the archival position status is copied without
                // conversion.
                positionRow.Status = positionDto.Status;
                if (positionDto.PriceBefore.HasValue)
                {
                    positionRow.PriceBefore = positionDto.PriceBefore.Value;
                }
                else
                {
                    positionRow.SetPriceBeforeNull();
                }
                if (positionDto.PriceAfter.HasValue)
                {
                    positionRow.PriceAfter = positionDto.PriceAfter.Value;
                }
                else
                {
                    positionRow.SetPriceAfterNull();
                }
                positionRow.Unit = positionDto.Unit;
                // The same rule applies as for current documents: QuantityAfter times PriceAfter,
                // or 0.00 when either is missing.
                positionRow.Value = positionDto.QuantityAfter * positionDto.PriceAfter ?? 0.00M;
                // Links the position to the document row that was added before the loop.
                positionRow.StockTakingDocumentRow = docRow;
                result.StockTakingPosition.AddStockTakingPositionRow(positionRow);
            }

            // The returned data set holds one document row and all of its linked positions.
            return result;
        }

    }
}
