/*
 * Computes and displays invoice totals in the positions grid, keeps the prepayment and
 * final-invoice payment fields in step, and limits which position cells can be edited. The grid's
 * custom summary handler calls RecalculateDocumentSum, which sums gross, net and tax per tax rate
 * into DataSource. The Finalize step then copies those sums into the summary items, choosing the
 * value by each item's Tag. Payment handlers share _leftToPay, _totalAmmount and _prevoiusAdnaces,
 * which are filled when a proforma or previous advance is loaded. Outside EditingMode, most
 * changes also recompute DataSource.TaxProcedures through InvoiceHelper.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Invoice
{
    using System.Threading.Tasks;
    using Attributes;

    public partial class InvoiceEditView : ZalmeMex.Views.BaseViews.BaseEditView<InvoiceDto>
    {
        #region Methods

        #region Event handlers

        void gridViewPositions_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // The summary item's Tag selects which document total it shows: 1 gross, 2 net, 3 tax.
            // A null Tag converts to 0 and matches none of them.
            var intTag = Convert.ToInt32((e.Item as GridSummaryItem).Tag);

            switch (e.SummaryProcess)
            {
                // DevExpress raises Calculate once for each data row. Every call recomputes the
                // whole document from all positions, so each call gives the same totals.
                case CustomSummaryProcess.Calculate:
                    RecalculateDocumentSum();
                    break;

                // Finalize only reads the sums that RecalculateDocumentSum has already written to
                // DataSource.
                case CustomSummaryProcess.Finalize:
                    switch (intTag)
                    {
                        case 1:
                            e.TotalValue = DataSource.GrossValueInCurrency;
                            break;

                        case 2:
                            e.TotalValue = DataSource.NetValueInCurrency;
                            break;

                        case 3:
                            e.TotalValue = DataSource.TaxValueInCurrency;
                            break;
                    }

                    break;
            }

            // Runs only for the gross item on a new prepayment or final invoice that has no
            // previous advance. In that case the gross total becomes both the total amount and the
            // amount left to pay.
            if (!EditingMode && intTag == 1 && (DataSource.PreviousAdvance == null && ((InvoiceType)lookUpEditInvoiceType.EditValue == InvoiceType.Prepayment
                || (InvoiceType)lookUpEditInvoiceType.EditValue == InvoiceType.FinalInvoice)))
            {
                if (DataSource.PreviousAdvance == null)
                {
                    // _leftToPay keeps the full gross amount, while the text field shows it minus
                    // any payment. For example, gross 1000 with payment 300 shows 700, but
                    // _leftToPay stays 1000.
                    leftToPaytextEdit.EditValue = e.TotalValue;
                    _leftToPay = Convert.ToDecimal(e.TotalValue);
                    textEditTotalAmmount.EditValue = leftToPaytextEdit.EditValue;

                    // TryParse leaves paymentValue at 0 for empty or non-numeric text, so nothing
                    // is subtracted in that case.
                    decimal.TryParse(paymentValueTextEdit.EditValue?.ToString(), out var paymentValue);

                    if (paymentValueTextEdit.EditValue != null && paymentValue > 0)
                        leftToPaytextEdit.EditValue = Convert.ToDecimal(leftToPaytextEdit.EditValue) - Convert.ToDecimal(paymentValueTextEdit.EditValue);
                }
            }

            // Replays the cell-changed handler for each data row, passing the row handle with no
            // column and no value.
            for (var i = 0; i < gridViewPositions.DataRowCount; i++)
            {
                gridViewPositions_CellValueChanged(null, new CellValueChangedEventArgs(i, null, null));
            }
        }

        private void RecalculateDocumentSum()
        {

            // The positions binding source must hold an ICollection<InvoicePositionDto>. It is
            // copied to a list so it can be filtered once per tax rate.
            var positions = (positionsBindingSource.DataSource as ICollection<InvoicePositionDto>)
                            .ToList();

            // Positions without a tax rate are left out of all three totals.
            var taxRates = positions.Select(x => x.TaxRate).Distinct().ToList();
            taxRates.Remove(null);

            DataSource.GrossValueInCurrency = 0;

            // Each total is the sum of the helper's result for each tax-rate group. For example, a
            // 23% group and an 8% group give helper(23%) + helper(8%). Both calculation types are
            // passed on, so the mode of rounding and summing follows the document settings.
            foreach (var taxRate in taxRates)
            {
                DataSource.GrossValueInCurrency += DocumentCountHelper.CountGrossDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            DataSource.NetValueInCurrency = 0;
            foreach (var taxRate in taxRates)
            {
                DataSource.NetValueInCurrency += DocumentCountHelper.CountNettoDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            DataSource.TaxValueInCurrency = 0;
            foreach (var taxRate in taxRates)
            {
                DataSource.TaxValueInCurrency += DocumentCountHelper.
                    CountTaxValueDocumentSum(
                    GetUnifiedPositions(positions, taxRate),
                    DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType,
                    taxRate.Value);
            }

            // In editing mode the totals are updated, but the tax procedures keep their current
            // value.
            if (EditingMode)
                return;

            // Passes _selectedByUser so that the choice made in the combo's CloseUp handler is
            // taken into account when the procedures are recomputed.
            DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure(DataSource, null, positionsBindingSource.DataSource as ICollection<InvoicePositionDto>, _documentNumberSetting, _selectedByUser);
            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        private IList<DocumentCountHelper.UnifiedPosition> GetUnifiedPositions(ICollection<InvoicePositionDto> positions, TaxRateDto taxRate)
        {
            // Maps each position with this tax rate to the helper's neutral shape: net unit price,
            // quantity and gross unit price, all in the invoice currency.
            return positions.Where(x => x.TaxRate == taxRate).
                    Select(pos => new DocumentCountHelper.UnifiedPosition
                    {
                        SingleUnitPrice = pos.NetUnitPriceInCurrency,
                        Quantity = pos.Quantity,
                        SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency
                    })
                    .ToList();
        }

        private void gridViewPositions_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only one price side can be typed, depending on the calculation type. In Netto mode
            // the gross price and gross sum cells are locked. In Brutto mode the net price and net
            // sum cells are locked.
            var focusedColumn = gridViewPositions.FocusedColumn;

            if (focusedColumn.Name == "colSingleUnitPriceBruttoInCurrency" || focusedColumn.Name == "colSumBruttoInCurrency")
            {
                if (DataSource.PositionAmountCalculationType == ZalmeMex.Common.Enums.Document.PositionAmountCalculationType.Netto)
                {
                    e.Cancel = true;
                }
            }

            if (focusedColumn.Name == "colSingleUnitPriceInCurrency" || focusedColumn.Name == "colSumNettoInCurrency")
            {
                if (DataSource.PositionAmountCalculationType == ZalmeMex.Common.Enums.Document.PositionAmountCalculationType.Brutto)
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridViewPositions_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            // The discount is stored as a fraction, where 1 means 100%. So 0.15 is accepted and
            // 1.2 is rejected.
            if (view.FocusedColumn == colDiscountPercent)
            {
                var discount = Convert.ToDecimal(e.Value);

                if (discount > 1)
                {
                    e.Valid = false;
                    e.ErrorText = ErrorMessages.The_discount_cannot_be_more_than_100;
                }
                if (discount < 0)
                {
                    e.Valid = false;
                    e.ErrorText = ErrorMessages.The_discount_cannot_be_less_than_0;
                }
            }

            // Quantity and unit prices may be zero but not negative.
            if (view.FocusedColumn == colPlannedQuantity || view.FocusedColumn == colSingleUnitPriceInCurrency
                || view.FocusedColumn == colSingleUnitPriceBruttoInCurrency)
            {
                if (Convert.ToDecimal(e.Value) < 0)
                {
                    e.Valid = false;
                    e.ErrorText = ErrorMessages.The_value_of_this_field_cannot_be_less_than_zero;
                }
            }
        }

        void gridViewPositions_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Forwards every in-progress edit to the value-changed handler, so dependent values
            // follow the editor while the user is still typing.
            gridViewPositions_CellValueChanged(null, e);
        }

        private void lookUpEditPositionAmountCalculationType_EditValueChanged(object sender, EventArgs e)
        {
            // Values that are not of the enum type are ignored and do not trigger a recalculation.
            if (lookUpEditPositionAmountCalculationType.EditValue.GetType() != typeof(ZalmeMex.Common.Enums.Document.PositionAmountCalculationType))
                return;

            DataSource.PositionAmountCalculationType = (ZalmeMex.Common.Enums.Document.PositionAmountCalculationType)lookUpEditPositionAmountCalculationType.EditValue;

            // Changing how position amounts are calculated reruns the row calculation for every
            // position.
            RecalculatePositions(sender);
        }

        private void lookUpEditDocumentCalculationType_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditDocumentCalculationType.EditValue.GetType() != typeof(ZalmeMex.Common.Enums.Document.DocumentSumCalculationType))
                return;

            DataSource.DocumentSumCalculationType = (ZalmeMex.Common.Enums.Document.DocumentSumCalculationType)lookUpEditDocumentCalculationType.EditValue;

            RecalculatePositions(sender);
        }

        /// <summary>
        /// Walks the row handles upward from 0 until one is no longer valid, replaying the
        /// cell-changed handler for each. RefreshData then redraws the grid, which also raises the
        /// summaries again.
        /// </summary>
        private void RecalculatePositions(object sender)
        {
            for (var i = 0; gridViewPositions.IsValidRowHandle(i); i++)
            {
                gridViewPositions_CellValueChanged(sender, new CellValueChangedEventArgs(i, null, null));
            }

            gridViewPositions.RefreshData();
        }

        /// <summary>
        /// With a non-zero id, this shows the proforma item and loads the earlier prepayment
        /// invoices. They are looked up by DataSource.PreviousAdvance.Id, not by the id argument.
        /// The result is stored in _prevoiusAdnaces, which the payment range check relies on.
        /// </summary>
        async Task GetPreviousPrepayments(long id = 0)
        {
            if (id != 0)
            {
                proformaInvoiceLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                prevoiusDocumentSource.DataSource =
                    _prevoiusAdnaces = await ClientProvider.Provide<IInvoiceClient>().PreviousPrepaymentInvoices(DataSource.PreviousAdvance.Id);
            }

            // Switches the layout to payment mode: the payment, pay-all, left-to-pay and total
            // items are shown, and two other items are hidden.
            advancePaymentLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            payAllLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            leftToPayLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemTotalAmmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layout55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // When the invoice builds on a previous advance, its positions come from that advance.
            // All columns become read-only and the add, remove and discount buttons are disabled.
            if (DataSource.PreviousAdvance != null)
            {
                foreach (GridColumn c in gridViewPositions.Columns)
                {
                    c.OptionsColumn.ReadOnly = true;
                }
                simpleButtonRemove.Enabled = false;
                simpleButtonAdd.Enabled = false;
                checkButtonDiscounted.Enabled = false;
            }
        }

        /// <summary>
        /// Reverses the layout and grid locking set by GetPreviousPrepayments, restoring the normal
        /// invoice layout and editable positions.
        /// </summary>
        private void ChangeInvoiceTypeFromPrepayment()
        {
            proformaInvoiceLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            payAllLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            leftToPayLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            advancePaymentLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemTotalAmmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layout55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            foreach (GridColumn c in gridViewPositions.Columns)
            {
                c.OptionsColumn.ReadOnly = false;
            }
            simpleButtonRemove.Enabled = true;
            simpleButtonAdd.Enabled = true;
            checkButtonDiscounted.Enabled = true;
        }

        async void proformaLookUpEdit1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (DataSource.InvoiceType == InvoiceType.Prepayment || DataSource.InvoiceType == InvoiceType.FinalInvoice)
            {
                // The handler expects ChangingEventArgs and uses only the new value, and only when
                // that value is an InvoiceDto.
                var args = (ChangingEventArgs)e;

                if (args?.NewValue == null)
                    return;

                if (args.NewValue.GetType() != typeof(InvoiceDto))
                    return;

                var invoice = (InvoiceDto)args.NewValue;

                // Positions and currency are copied from the chosen invoice only while the grid is
                // empty, so positions already entered are never replaced.
                if (((IList<InvoicePositionDto>)positionsBindingSource.DataSource).Count < 1)
                {
                    positionsBindingSource.DataSource = await ClientProvider.Provide<IInvoiceClient>().Positions(invoice.Id);

                    DataSource.Currency = invoice.Currency;
                    lookupEditCurrency1.EditValue = invoice.Currency;

                    // The server returns both the remaining amount and the total amount. They are
                    // cached in fields used by the pay-all and payment-range handlers.
                    var (leftToPay, totalAmmount) = await ClientProvider.Provide<IInvoiceClient>().LeftToPay(invoice.Id);

                    textEditTotalAmmount.EditValue = _totalAmmount = totalAmmount;
                    leftToPaytextEdit.EditValue = _leftToPay = leftToPay;
                }
            }
        }

        void payAllcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            var checkEdit = sender as CheckEdit;

            // Whether the box is checked or unchecked, the payment is reset to the full remaining
            // amount (formatted with two decimals). The payment field is only editable when the
            // box is unchecked.
            paymentValueTextEdit.EditValue = _leftToPay.ToString("N2");
            leftToPaytextEdit.EditValue = _leftToPay.ToString("N2");
            paymentValueTextEdit.Enabled = !checkEdit.Checked;
            // AmountPaid is set to the full remaining amount, which feeds into the tax procedure
            // calculation below.
            DataSource.AmountPaid = _leftToPay;

            if (EditingMode)
                return;

            DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure(DataSource, null, positionsBindingSource.DataSource as ICollection<InvoicePositionDto>, _documentNumberSetting, _selectedByUser);
            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        void paymentValueTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            var args = e as ChangingEventArgs;

            if (args != null)
            {
                // The new text must parse as a decimal before AmountPaid is updated. Empty text
                // leaves AmountPaid unchanged.
                if (!string.IsNullOrEmpty(args.NewValue.ToString()))
                {
                    var totalAmmount = decimal.Parse(args.NewValue.ToString());
                    DataSource.AmountPaid = totalAmmount;

                    if (EditingMode)
                        return;

                    DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure(DataSource, null, positionsBindingSource.DataSource as ICollection<InvoicePositionDto>, _documentNumberSetting, _selectedByUser);
                    taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
                }
            }
        }

        private void taxProcedureCheckedComboBoxEdit_Properties_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Stores the procedure the user picked so that later automatic recomputations still
            // take this choice into account.
            _selectedByUser = (ZalmeMex.Common.Enums.Invoice.TaxProcedure)e.Value;
            DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure(DataSource, null, positionsBindingSource.DataSource as ICollection<InvoicePositionDto>, _documentNumberSetting, (ZalmeMex.Common.Enums.Invoice.TaxProcedure)e.Value);
            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        private void paymentValueTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var args = e as ChangingEventArgs;

            if (args != null && !string.IsNullOrEmpty(args.NewValue.ToString()) && !EditingMode)
            {
                ClearValidationError(paymentValueTextEdit);

                // The upper bound is the remaining amount. The lower bound is 0, or _leftToPay −
                // _totalAmmount when previous advances exist. For example, total 1000 and left 600
                // give a range of −400 to 600.
                ValidateValueIsInRange(paymentValueTextEdit, _prevoiusAdnaces.Count > 0 ? _leftToPay - _totalAmmount : 0, _leftToPay);

                // Left-to-pay is rebuilt from the cached remaining amount before subtracting the
                // new payment. For example, 600 − 250 shows 350, and successive edits never stack.
                leftToPaytextEdit.EditValue = _leftToPay;
                var amountToSubtract = Convert.ToDecimal(args.NewValue);
                leftToPaytextEdit.EditValue = Convert.ToDecimal(leftToPaytextEdit.EditValue) - amountToSubtract;
            }
        }

        #endregion Event handlers

        #region Data source related methods

        async Task InitAttributes()
        {
            // The attributes editor is built for the document type that matches the invoice type.
            // HideTab and ShowTab are passed as callbacks, so the editor can control whether its
            // tab page is visible.
            _attributesEditView = new AttributesEditView(
                DataSource.Id,
                EnumConverter.ToDocumentType(DataSource.InvoiceType),
                DataSource.Attributes,
                HideTab,
                ShowTab)
            { Dock = DockStyle.Fill };

            // Initialization is awaited before the editor is added to the tab page, so it appears
            // only once its data is loaded.
            await _attributesEditView.OnInitializeAsync();
            xtraTabPageAttributes.Controls.Add(_attributesEditView);
        }

        private void HideTab()
        {
            xtraTabPageAttributes.PageVisible = false;
        }

        private void ShowTab()
        {
            xtraTabPageAttributes.PageVisible = true;
        }

        #endregion Data source related methods

        #endregion Methods
    }
}
