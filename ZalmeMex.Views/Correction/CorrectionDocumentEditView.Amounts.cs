/*
 * Keeps a correction document's amounts consistent while its positions grid is edited. A cell edit
 * recomputes that row's unit prices, value and tax according to the document's
 * PositionAmountCalculationType. RecalculateDocumentSum then groups positions by tax rate, sums
 * gross, net and tax through DocumentCountHelper, and sets or clears the MPP tax procedure against
 * a 15000 threshold. The editor guard makes only the price columns the current mode derives from
 * editable. The payment value handler checks the correction value against the _paid and
 * _totalAmmount fields and refreshes the paid amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Views.BaseViews;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Correction
{
    public partial class CorrectionDocumentEditView : BaseEditView<CorrectionDocumentDto>
    {
        /// <summary>
        /// Rebuilds the three currency totals from the positions in the binding source, one
        /// tax-rate group at a time, then adjusts the MPP flag from the resulting amount to pay.
        /// </summary>
        private void RecalculateDocumentSum()
        {
            const decimal maxValueWithoutMpp = 15000;

            var positions = positionsBindingSource.DataSource as ICollection<CorrectionDocumentPositionDto>;
            // Collects each tax rate once, for example rates 23, 23, 8 and null give 23, 8 and
            // null; Distinct leaves at most one null, so a single Remove drops it, and the loops
            // below can then call taxRate.Value.
            var taxRates = positions.Select(x => x.TaxRate).Distinct().ToList();
            taxRates.Remove(null);

            // Each total is zeroed before summing so a repeated call replaces the total instead of
            // adding to the previous result.
            DataSource.GrossValueInCurrency = 0;
            foreach (var taxRate in taxRates)
            {
                var val = DataSource.GrossValueInCurrency;
                DataSource.GrossValueInCurrency = val + DocumentCountHelper.CountGrossDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType,
                    DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            DataSource.NetValueInCurrency = 0;
            foreach (var taxRate in taxRates)
            {
                var val = DataSource.NetValueInCurrency;
                DataSource.NetValueInCurrency = val + DocumentCountHelper.CountNettoDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType,
                    DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            DataSource.TaxValueInCurrency = 0;
            foreach (var taxRate in taxRates)
            {
                var val = DataSource.TaxValueInCurrency;
                DataSource.TaxValueInCurrency = val + DocumentCountHelper.CountTaxValueDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType,
                    DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            // Adds the gross currency total, converted by the exchange rate, to GrossValue; for
            // example GrossValue 10000, currency gross 2000 and rate 4 give 18000, which is above
            // 15000.
            var leftToPay = DataSource.GrossValue + DataSource.GrossValueInCurrency * DataSource.CurrencyExchangeRate;
            if (leftToPay > maxValueWithoutMpp &&
                _documentNumberSetting != null &&
                _documentNumberSetting.AutomaticallySelectMpp)
            {
                // The bitwise OR adds MPP and keeps any procedures already selected; SetEditValue
                // shows the new flags in the checked combo.
                DataSource.TaxProcedures = DataSource.TaxProcedures | TaxProcedure.MPP;
                TaxProcedurecheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
            }
            else
            {
                // Keeps only changed positions: rows with no quantity, price and rate are dropped,
                // as are rows whose quantity, net price and rate all equal their before values.
                // The loop walks a copy so removing items does not break the enumeration.
                var positionsList = positions.ToList();
                foreach (var position in positionsList.ToList())
                {
                    if (position.PlannedQuantity == null &&
                        position.NetUnitPriceInCurrency == null &&
                        position.TaxRate == null)
                    {
                        positionsList.Remove(position);
                        continue;
                    }
                    if (position.PlannedQuantity == position.QuantityBefore &&
                         position.NetUnitPriceInCurrency == position.NetUnitPriceBeforeInCurrency &&
                        position.TaxRate == position.TaxRateBefore)
                    {
                        positionsList.Remove(position);
                    }
                }
                // MPP is cleared only when a changed position's list item lacks MPP and the amount
                // is strictly below 15000; at exactly 15000 neither branch changes the flag.
                if (positionsList.Any(x => x.ListItem != null &&
                    !x.ListItem.TaxProcedures.HasFlag(TaxProcedure.MPP) &&
                    leftToPay < maxValueWithoutMpp))
                {
                    // AND with the complement removes only the MPP bit and leaves the other
                    // procedures set.
                    DataSource.TaxProcedures = DataSource.TaxProcedures & ~TaxProcedure.MPP;
                    TaxProcedurecheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
                }
            }
        }

        /// <summary>
        /// Maps the positions with the given rate to the helper's shape; a missing net price counts
        /// as 0 and a missing planned quantity falls back to QuantityBefore.
        /// </summary>
        private IList<DocumentCountHelper.UnifiedPosition> GetUnifiedPositions(
            ICollection<CorrectionDocumentPositionDto> positions,
            TaxRateDto taxRate)
        {
            return positions
                .Where(x => x.TaxRate == taxRate)
                .Select(pos => new DocumentCountHelper.UnifiedPosition
                {
                    SingleUnitPrice = pos.NetUnitPriceInCurrency ?? 0,
                    Quantity = pos.PlannedQuantity ?? pos.QuantityBefore,
                    SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency
                }).ToList();
        }

        /// <summary>
        /// Rows without a tax rate are left unchanged. The edited column and the calculation mode
        /// decide which price is the input; the other prices, the net value and the tax value are
        /// then derived from it.
        /// </summary>
        private void gridViewPositions_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var position = (CorrectionDocumentPositionDto)gridView.GetRow(e.RowHandle);

            if (position.TaxRate != null)
            {
                if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.Gross)
                {
                    if (e.Column == colValueBrutto)
                    {
                        // When the editor supplies a value that is not a decimal, the row is left
                        // untouched.
                        if (e.Value.GetType() != typeof(decimal))
                            return;

                        var valueBrutto = (decimal)e.Value;
                        // PlannedQuantity must have a value and must not be zero, because the
                        // typed gross value is divided by it.
                        position.NetUnitPriceInCurrency = DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(valueBrutto / position.PlannedQuantity.Value, position.TaxRate.Value);
                        var calculatedBruttoUnitPrice = valueBrutto / position.PlannedQuantity;
                        // Example: a gross value of 100 over quantity 3 gives 33.3333, stored as
                        // 33.33, so the gross value becomes 99.99 rather than the typed 100.
                        position.GrossUnitPriceInCurrency = Math.Round(calculatedBruttoUnitPrice.Value, 2, MidpointRounding.AwayFromZero);
                        position.GrossValueInCurrency = position.GrossUnitPriceInCurrency * (position.PlannedQuantity ?? position.QuantityBefore);
                    }
                    else
                    {
                        position.NetUnitPriceInCurrency = DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(
                        Math.Round(position.GrossUnitPriceInCurrency, 2, MidpointRounding.AwayFromZero), position.TaxRate.Value);
                        position.GrossValueInCurrency = position.GrossUnitPriceInCurrency * (position.PlannedQuantity ?? position.QuantityBefore);
                    }
                }
                else
                {
                    if (e.Column == colValueNetto)
                    {
                        if (e.Value.GetType() != typeof(decimal))
                            return;

                        var valueNetto = (decimal)e.Value;
                        // The typed net value is divided by Quantity; for example 50 over 4 gives
                        // a net unit price of 12.50.
                        var calculatedNetUnitPrice = valueNetto / position.Quantity;
                        position.NetUnitPriceInCurrency = Math.Round(calculatedNetUnitPrice.Value, 2, MidpointRounding.AwayFromZero);
                        // Passing quantity one makes the helper return the gross price of a single
                        // unit.
                        position.GrossUnitPriceInCurrency = DocumentCountHelper.CountGrossSumPosition(position.NetUnitPriceInCurrency.Value, decimal.One, position.TaxRate.Value, DataSource.PositionAmountCalculationType);
                        position.GrossValueInCurrency = DocumentCountHelper.CountGrossSumPosition(position.NetUnitPriceInCurrency.Value, position.PlannedQuantity ?? position.QuantityBefore, position.TaxRate.Value, DataSource.PositionAmountCalculationType);
                    }
                    else
                    {
                        // Any other column in net mode re-derives the gross figures from the
                        // current net unit price, with a missing price counted as 0.
                        position.GrossUnitPriceInCurrency = DocumentCountHelper.CountGrossSumPosition(
                            position.NetUnitPriceInCurrency.GetValueOrDefault(),
                            decimal.One,
                            position.TaxRate.Value,
                            DataSource.PositionAmountCalculationType);
                        position.GrossValueInCurrency = DocumentCountHelper.CountGrossSumPosition(
                            position.NetUnitPriceInCurrency.GetValueOrDefault(),
                            position.PlannedQuantity ?? position.QuantityBefore,
                            position.TaxRate.Value,
                            DataSource.PositionAmountCalculationType);
                    }
                }
                // Runs after both branches so it uses the updated unit prices; the tax value is
                // computed next because it takes this net value.
                position.NetValueInCurrency = DocumentCountHelper.CountNettoPositionSum(
                    position.NetUnitPriceInCurrency ?? 0,
                    position.GrossUnitPriceInCurrency,
                    position.PlannedQuantity ?? position.QuantityBefore,
                    DataSource.PositionAmountCalculationType,
                    position.TaxRate.Value);
                position.TaxValueInCurrency = DocumentCountHelper.CountTaxPositionSum(
                    position.GrossValueInCurrency,
                    position.TaxRate.Value,
                    DataSource.PositionAmountCalculationType,
                    position.NetValueInCurrency);
            }
        }

        /// <summary>
        /// Routes in-progress edits through the same recalculation so row amounts follow the
        /// typing; the sender is not used there, so null is passed.
        /// </summary>
        private void gridViewPositions_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            gridViewPositions_CellValueChanged(null, e);
        }

        /// <summary>
        /// Cancels editing of gross columns in net mode and of net columns in gross mode, so the
        /// user can change only the prices that the mode calculates from.
        /// </summary>
        private void gridViewPositions_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var column = gridView.FocusedColumn;
            if (column == colSingleUnitPriceBruttoInCurrency || column == colValueBrutto)
            {
                if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.Netto)
                {
                    e.Cancel = true;
                }
            }
            if (column == colUnitPrice || column == colValueNetto)
            {
                if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.Gross)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs only for a non-empty new value outside EditingMode. The correction must lie between
        /// minus _paid and _totalAmmount minus _paid, for example from -300 to 700 when the total
        /// is 1000 and 300 is paid.
        /// </summary>
        private void paymentValueTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var args = e as ChangingEventArgs;
            if (args != null && !string.IsNullOrEmpty(args.NewValue.ToString()) && !EditingMode)
            {
                ClearValidationError(correctionValueEdit);
                ValidateValueIsInRange(correctionValueEdit, _paid * decimal.MinusOne, _totalAmmount - _paid);

                var newKorectionValue = Convert.ToDecimal(args.NewValue);

                // Example: total 1000, _leftToPay 700 and a new correction of 200 show 500 as
                // paid.
                paidTextEdit.EditValue = _totalAmmount - _leftToPay + newKorectionValue;
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base class releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
