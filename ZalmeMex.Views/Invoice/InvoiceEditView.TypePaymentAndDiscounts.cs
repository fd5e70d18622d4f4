/*
 * Drives the invoice editor's reactions to the invoice type, the numbering definition, the payment
 * terms and per-position discounts. Choosing a type reconfigures the host buttons and reloads the
 * numbering definitions for that type. Choosing a definition pulls the next number and its
 * settings into DataSource. Price, discount and sum edits in the positions grid are recalculated
 * through gridViewPositions_CellValueChanged and CountDiscountedPrice. The _discounted field is
 * the shared switch: it decides which before-discount column is shown and whether discount edits
 * rewrite prices.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.Attributes;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Invoice
{
    public partial class InvoiceEditView : BaseEditView<InvoiceDto>
    {

        /// <summary>
        /// Skipped entirely in EditingMode, so an existing document keeps its type-dependent setup.
        /// Otherwise the filtered host buttons are reset for the chosen type, the definitions for
        /// the matching DocumentType are fetched, and attribute fields and grid columns are
        /// rebuilt.
        /// </summary>
        private async void LookUpEditInvoiceTypeEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode)
            {
                return;
            }
            if (lookUpEditInvoiceType.EditValue != null)
            {
                foreach (var button in Host.Buttons.Where(x => x.EditViewHostAction == EditViewHostAction.Release || x.EditViewHostAction == EditViewHostAction.UnRelease || x.EditViewHostAction == EditViewHostAction.Canceled || x.EditViewHostAction == EditViewHostAction.Valorise || x.EditViewHostAction == EditViewHostAction.UnRelease || x.EditViewHostAction == EditViewHostAction.Release || x.EditViewHostAction == EditViewHostAction.Payment))
                {
                    // For a Correction only the Canceled button remains usable, and every other
                    // filtered button is also unchecked. For any other type the same buttons are
                    // enabled and Canceled is disabled.
                    if ((InvoiceType) lookUpEditInvoiceType.EditValue == InvoiceType.Correction)
                    {
                        if (button.EditViewHostAction == EditViewHostAction.Canceled)
                        {
                            button.Enabled = true;
                        }
                        else
                        {
                            button.Enabled = false;
                            button.Checked = false;
                        }
                    }
                    else
                    {
                        button.Enabled = button.EditViewHostAction != EditViewHostAction.Canceled;
                    }
                }
                ICollection<DocumentNumberDto> numbers = null;
                switch ((InvoiceType) lookUpEditInvoiceType.EditValue)
                {
                    case InvoiceType.Invoice:
                        numbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Invoice);
                        ChangeInvoiceTypeFromPrepayment();
                        break;
                    case InvoiceType.Receipt:
                        numbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Receipt);
                        ChangeInvoiceTypeFromPrepayment();
                        break;
                    case InvoiceType.Correction:
                        numbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Correction);
                        ChangeInvoiceTypeFromPrepayment();
                        break;
                    // Prepayment and Final do not call ChangeInvoiceTypeFromPrepayment. Instead
                    // they relabel the advance-payment item and load earlier prepayments.
                    // Prepayment also makes the gross sum column visible.
                    case InvoiceType.Prepayment:
                        numbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Prepayment);
                        colSumBruttoInCurrency.Visible = true;
                        advancePaymentLayoutControlItem.Text = Captions.Advance_payment;

                        await GetPreviousPrepayments();
                        break;
                    case InvoiceType.Final:
                        numbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Final);
                        advancePaymentLayoutControlItem.Text = Captions.Final_amount;

                        await GetPreviousPrepayments();
                        break;
                }
                // Attribute fields are rebuilt only when the attributes sub-view exists, using the
                // DocumentType that corresponds to the selected invoice type.
                if (_attributesEditView != null)
                {
                    await _attributesEditView.CreateFields(((InvoiceType) lookUpEditInvoiceType.EditValue)
                        .ToDocumentType());
                }
                ChangeDisplayedColumn();
                bindingSourceDocumentNumbers.DataSource = numbers;
                // The chained assignment stores the first definition of the list both in the
                // document and in the definition lookup, so the two start out equal.
                lookUpEditDefinition.EditValue = DataSource.DocumentNumber = numbers.First();
            }
        }

        /// <summary>
        /// Does nothing while discounts are off. For a Correction the gross before-discount column
        /// takes grid position 3 and the net one is hidden (VisibleIndex -1). For every other type
        /// the two swap.
        /// </summary>
        private void ChangeDisplayedColumn()
        {
            if (!_discounted)
            {
                return;
            }
            if ((InvoiceType) lookUpEditInvoiceType.EditValue == InvoiceType.Correction)
            {
                colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = -1;
                colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = 3;
            }
            else
            {
                colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = 3;
                colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Fills the document from the selected numbering definition. It makes two separate client
        /// calls, one for the next number and one for the settings. Skipped in EditingMode and when
        /// the lookup holds no DocumentNumberDto.
        /// </summary>
        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode)
            {
                return;
            }

            var documentNumber = lookUpEditDefinition.EditValue as DocumentNumberDto;
            if (documentNumber != null)
            {
                var number = (await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumber.Id)).Next;
                // The fetched number goes into the document, into _patternCopy and into the
                // editor, so all three start with the same text.
                DataSource.Number = _patternCopy = number;
                documentNumberTextEdit.EditValue = number;
                
                _documentNumberSetting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(documentNumber.Id);

                // Each calculation type is written to the document and to its lookup at the same
                // time. This keeps the grid recalculation, which reads DataSource, consistent with
                // what the user sees.
                lookUpEditPositionAmountCalculationType.EditValue =
                    DataSource.PositionAmountCalculationType = _documentNumberSetting.PositionAmountCalculationType;
                lookUpEditDocumentCalculationType.EditValue =
                    DataSource.DocumentSumCalculationType = _documentNumberSetting.DocumentSumCalculationType;
                
                // The definition's own host button list is applied after the type handler has set
                // the button states, so the definition's settings are applied last.
                await Host.ApplyButtonList(_documentNumberSetting.HostButtons);

                // The currency is replaced only when the definition specifies one. Otherwise the
                // document keeps its current currency in both currency lookups.
                if (_documentNumberSetting.Currency != null)
                {
                    lookupEditCurrency1.EditValue =
                        lookUpEditCurrency2.EditValue =
                            DataSource.Currency = _documentNumberSetting.Currency;
                }

                // The accountant fields are copied unconditionally, so empty values in the
                // definition overwrite whatever the document held.
                DataSource.AccountantExportToExternal = _documentNumberSetting.AccountantExportToExternal;
                DataSource.AccountantDescription = _documentNumberSetting.AccountantDescription;
                DataSource.AccountantDimension = _documentNumberSetting.AccountantDimension;
                DataSource.AccountantSymbol = _documentNumberSetting.AccountantSymbol;
                DataSource.AccountantExternalCreateRecipient = _documentNumberSetting.AccountantExternalCreateRecipient;
                DataSource.AccountantExternalForcedRecipient = _documentNumberSetting.AccountantExternalForcedRecipient;
                // Positions are pruned and the grid is refreshed after the new calculation types
                // are in place.
                RemovePositionsWithNoValue();
                gridViewPositions.RefreshData();
            }
        }

        /// <summary>
        /// Re-runs the definition handler, which ignores its arguments, to fetch a fresh next
        /// number and reapply the definition's settings. The async handler is not awaited, so this
        /// returns before the fetch completes.
        /// </summary>
        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        /// <summary>
        /// Opens the numbering editor on the current definition. After OK, the type handler reloads
        /// the definition list and the refresh re-reads number and settings. Neither call is
        /// awaited.
        /// </summary>
        private void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            using (var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LookUpEditInvoiceTypeEditValueChanged(sender, e);
                    simpleButtonRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The Payment host button is checked only when the payment way is Cash; a null or other
        /// value unchecks it. That single button is then reapplied to the host. Nothing happens
        /// when the host has no Payment button.
        /// </summary>
        private async void lookUpEditPaymentWay_EditValueChanged(object sender, EventArgs e)
        {
            var paymentButton = Host.Buttons.FirstOrDefault(x => x.EditViewHostAction == EditViewHostAction.Payment);
            if (paymentButton == null)
            {
                return;
            }

            if ((PaymentWay?) lookUpEditPaymentWay.EditValue == PaymentWay.Cash)
            {
                paymentButton.Checked = true;
            }
            else
            {
                paymentButton.Checked = false;
            }

            await Host.ApplyButtonList(new List<ZalmeMex.Common.Views.EditViewHostButton>
            {
                paymentButton
            });
        }

        /// <summary>
        /// Text that is not a whole number leaves the payment date untouched. For example, entering
        /// 14 sets the payment time to the issue time plus 14 days, in both the document and the
        /// date editor.
        /// </summary>
        private void PaymentDaysChanged(object sender, EventArgs e)
        {
            int days;

            if (Int32.TryParse(textEditPaymentDays.Text, out days))
            {
                dateEditPaymentTime.EditValue = DataSource.PaymentTime = DataSource.IssueTime.AddDays(days);
            }
        }

        /// <summary>
        /// TimeSpan.Days counts whole days and drops the remainder, so a gap of 36 hours gives 1. A
        /// payment date before the issue date gives a negative value, which is ignored, and
        /// PaymentDays keeps its previous value.
        /// </summary>
        private void DateEditPaymentTimeOnLeave(object sender, EventArgs e)
        {
            var diff = (dateEditPaymentTime.DateTime - dateEditIssueDate.DateTime).Days;
            if (diff >= 0)
            {
                textEditPaymentDays.EditValue = DataSource.PaymentDays = diff;
            }
        }

        /// <summary>
        /// Sets the next position order to the highest existing PositionOrder plus one. For
        /// example, orders 0, 3 and 1 give 4. A null or empty sequence leaves _currentPositionOrder
        /// unchanged.
        /// </summary>
        private void InitCurrentOrder(IEnumerable<InvoicePositionDto> positions)
        {
            if (positions != null && positions.ToList().Any())
            {
                _currentPositionOrder = positions.OrderByDescending(x => x.PositionOrder).First().PositionOrder;
                _currentPositionOrder++;
            }
        }

        /// <summary>
        /// Renumbers positions 0..RowCount-1 in the order the grid currently displays them. Each
        /// visible row handle is mapped back to its index in positionsBindingSource, so a sorted or
        /// moved view determines the stored order.
        /// </summary>
        private void UpdateOrder()
        {
            for (var i = 0; i < gridViewPositions.RowCount; i++)
            {
                var index = gridViewPositions.GetDataSourceRowIndex(i);
                (positionsBindingSource[index] as InvoicePositionDto).PositionOrder = i;
            }
        }

        private void simpleButtonMoveDown_Click(object sender, EventArgs e)
        {
            this.GridMoveDown<InvoicePositionDto>(gridViewPositions, positionsBindingSource);
        }

        private void simpleButtonMoveUp_Click(object sender, EventArgs e)
        {
            this.GridMoveUp<InvoicePositionDto>(gridViewPositions, positionsBindingSource);
        }

        /// <summary>
        /// Works back from an entered discounted price to the price before discount, using the
        /// focused row's discount fraction. A missing or unparseable value counts as 0.
        /// </summary>
        private void RepositoryItemCalcEditPrice_Leave(object sender, EventArgs e)
        {
            var editor = sender as TextEdit;
            var price = 0M;
            if (editor != null && editor.EditValue != null)
            {
                decimal.TryParse(editor.EditValue.ToString(), out price);
            }
            var discount = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle,
                colDiscountPercent.FieldName);

            // For example, 90 with discount 0.1 gives 90 / 0.9 = 100. A discount of exactly 1
            // returns early, leaving both before-discount cells unchanged, because 1 - discount
            // would be zero.
            if (discount > 0)
            {
                if (discount == 1)
                {
                    return;
                }
                price /= (1 - discount);
            }
            // The same derived value is written to both the net and the gross before-discount
            // cells.
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceBeforeDiscountInCurrency.FieldName, price);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.FieldName, price);
        }

        /// <summary>
        /// Only active while discounts are on. The edited before-discount price is discounted with
        /// the focused row's fraction, and the result is written to both the net and the gross
        /// current unit price cells.
        /// </summary>
        private void repositoryItemCalcEditPriceBeforeDiscount_EditValueChanged(object sender, EventArgs e)
        {
            if (!_discounted)
            {
                return;
            }

            var editor = sender as CalcEdit;
            var price = 0M;
            if (editor != null && editor.EditValue != null)
            {
                decimal.TryParse(editor.EditValue.ToString(), out price);
            }
            var discount = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle,
                colDiscountPercent.FieldName);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceInCurrency.FieldName, CountDiscountedPrice(price, discount));
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceBruttoInCurrency.FieldName, CountDiscountedPrice(price, discount));
        }

        /// <summary>
        /// Reapplies a changed discount to the focused row. Net and gross are recalculated
        /// separately, each from its own before-discount cell, so the two prices keep their own
        /// bases. An unparseable discount counts as 0.
        /// </summary>
        private void repositoryItemTextEditDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            if (!_discounted)
            {
                return;
            }

            var editor = sender as TextEdit;
            var discount = 0M;
            if (editor != null && editor.EditValue != null)
            {
                decimal.TryParse(editor.EditValue.ToString(), out discount);
            }
            var price = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceBeforeDiscountInCurrency.FieldName);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceInCurrency.FieldName, CountDiscountedPrice(price, discount));

            price = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.FieldName);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle,
                colSingleUnitPriceBruttoInCurrency.FieldName, CountDiscountedPrice(price, discount));
        }


        /// <summary>
        /// Toggles discount mode. Turning it on asks for a discount in a dialog and rewrites every
        /// data row. Turning it off restores the before-discount prices. The summary is updated in
        /// both cases.
        /// </summary>
        private void checkButtonDiscounted_Click(object sender, EventArgs e)
        {
            if (!_discounted)
            {
                using (var form = new DiscountEditView())
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        _discounted = true;
                        // Each row gets the dialog's discount. Its current unit prices move into
                        // the before-discount fields and are replaced by the discounted values.
                        for (var i = 0; i < gridViewPositions.DataRowCount; i++)
                        {
                            var model = (InvoicePositionDto) gridViewPositions.GetRow(i);
                            gridViewPositions.SetRowCellValue(i, colDiscountPercent.FieldName, form.Discount);
                            // The current price is read before it is overwritten, so the
                            // before-discount field receives the undiscounted value. For example,
                            // net 200 at 0.25 becomes 150.00, with 200 kept as the before-discount
                            // price.
                            var price = model.NetUnitPriceInCurrency;
                            model.NetUnitPriceInCurrency = CountDiscountedPrice(price, form.Discount);
                            model.NetUnitPriceBeforeDiscountInCurrency = price;
                            price = model.GrossUnitPriceInCurrency;
                            model.GrossUnitPriceInCurrency = CountDiscountedPrice(price, form.Discount);
                            model.GrossUnitPriceBeforeDiscountInCurrency = price;
                            // The synthetic event carries no column, so the handler takes its
                            // unit-price branches and recomputes the row's totals from the prices
                            // just set.
                            gridViewPositions_CellValueChanged(null,
                                new CellValueChangedEventArgs(i, null, null));
                        }
                        SetDiscountedColumns(true);
                    }
                    else
                    {
                        // A cancelled dialog still passes through SetDiscountedColumns, which
                        // turns the flag off and hides the discount columns.
                        SetDiscountedColumns(false);
                    }
                }
            }
            else
            {
                for (var i = 0; i < gridViewPositions.DataRowCount; i++)
                {
                   var model = (InvoicePositionDto)gridViewPositions.GetRow(i);

                   // Rows without a positive net before-discount price are skipped. Their discount
                   // cell and prices stay as they are.
                   if (model.NetUnitPriceBeforeDiscountInCurrency <= 0)
                   {
                       continue;
                   }
                   gridViewPositions.SetRowCellValue(i, colDiscountPercent.FieldName, 0);
                   model.NetUnitPriceInCurrency = model.NetUnitPriceBeforeDiscountInCurrency;

                   model.GrossUnitPriceInCurrency = model.GrossUnitPriceBeforeDiscountInCurrency;

                   gridViewPositions_CellValueChanged(null, new CellValueChangedEventArgs(i, null, null));
                }
                SetDiscountedColumns(false);
            }
            gridViewPositions.UpdateSummary();
        }

        /// <summary>
        /// Stores the flag in both the field and the document, then arranges the columns. The net
        /// before-discount column is used for net-based calculation and the gross one otherwise,
        /// always at position 3, with the discount column at 4.
        /// </summary>
        private void SetDiscountedColumns(bool discounted)
        {
            _discounted = discounted;
            DataSource.Discounted = discounted;
            if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.CalculationFromNetto)
            {
                // A column is repositioned only if it is currently hidden, so an already visible
                // column keeps any position the user gave it.
                if (discounted && colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex == -1)
                {
                    colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = 3;
                    colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = -1;
                }

                if (discounted && colDiscountPercent.VisibleIndex == -1)
                {
                    colDiscountPercent.VisibleIndex = 4;
                }

                // Switching off hides both before-discount columns and the discount column,
                // whatever the calculation type.
                if (!discounted)
                {
                    colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = -1;
                    colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = -1;
                    colDiscountPercent.VisibleIndex = -1;
                }
            }
            else
            {
                if (discounted && colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex == -1)
                {
                    colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = 3;
                    colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = -1;
                }

                if (discounted && colDiscountPercent.VisibleIndex == -1)
                {
                    colDiscountPercent.VisibleIndex = 4;
                }

                if (!discounted)
                {
                    colSingleUnitPriceBeforeDiscountInCurrency.VisibleIndex = -1;
                    colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.VisibleIndex = -1;
                    colDiscountPercent.VisibleIndex = -1;
                }
            }
        }

        /// <summary>
        /// The discount is a fraction, not a percentage, and the result uses decimal.Round's
        /// default to-even rounding at two places. For example, 19.99 at 0.25 gives 19.99 - 4.9975
        /// = 14.9925, which rounds to 14.99.
        /// </summary>
        private static decimal CountDiscountedPrice(decimal priceBeforeDiscount, decimal discount)
        {
            return decimal.Round(priceBeforeDiscount - priceBeforeDiscount * discount, 2);
        }

        /// <summary>
        /// Removes the receiver from the document and clears its details box.
        /// </summary>
        private void hyperlinkLabelControlClearRecipient_Click(object sender, EventArgs e)
        {
            DataSource.Receiver = null;
            RefreshMemoEdit(null, memoEditReceiverDetails);
        }

        /// <summary>
        /// Recalculates one position after any cell change. Rows without a tax rate are left alone.
        /// The branch depends on the document's calculation type and on whether the edited column
        /// was the sum column.
        /// </summary>
        private void gridViewPositions_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var positionDto = (InvoicePositionDto) gridViewPositions.GetRow(e.RowHandle);
            if (positionDto.TaxRate == null)
                return;
            if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.CalculationFromBrutto)
            {
                // A typed gross sum is spread over the quantity. For example, a sum of 100 with
                // quantity 3 gives 33.333…, which rounds to a unit price of 33.33. The gross value
                // then becomes 99.99, not the 100 entered. The net unit price is derived from the
                // unrounded per-unit amount. A value that is not a decimal leaves the row
                // unchanged.
                if (e.Column?.Name == "colSumBruttoInCurrency")
                {
                    if (e.Value.GetType() != typeof(decimal))
                        return;

                    var gross = ((decimal) e.Value);
                    positionDto.NetUnitPriceInCurrency = DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(
                        gross / positionDto.Quantity,
                        positionDto.TaxRate.Value);
                    var price = gross / positionDto.Quantity;
                    positionDto.GrossUnitPriceInCurrency = decimal.Round(price, 2, MidpointRounding.AwayFromZero);
                    positionDto.GrossValueInCurrency = positionDto.GrossUnitPriceInCurrency * positionDto.Quantity;
                }
                else
                {
                    // For any other edit in gross mode, the rounded gross unit price is the source
                    // and the net unit price is derived from it.
                    positionDto.NetUnitPriceInCurrency = DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(
                        decimal.Round(positionDto.GrossUnitPriceInCurrency, 2, MidpointRounding.AwayFromZero),
                        positionDto.TaxRate.Value);
                    positionDto.GrossValueInCurrency = positionDto.GrossUnitPriceInCurrency * positionDto.Quantity;
                }
            }
            else
            {
                // In net mode, a typed net sum is divided by the quantity and rounded away from
                // zero. Gross is then computed from that net unit price, once for a single unit
                // and once for the full quantity.
                if (e.Column?.Name == "colSumNettoInCurrency")
                {
                    if (e.Value.GetType() != typeof(decimal))
                        return;

                    var net = (decimal)e.Value / positionDto.Quantity;
                    positionDto.NetUnitPriceInCurrency = decimal.Round(net, 2, MidpointRounding.AwayFromZero);
                    positionDto.GrossUnitPriceInCurrency = DocumentCountHelper.CountGrossSumPosition(
                        positionDto.NetUnitPriceInCurrency, 1, positionDto.TaxRate.Value,
                        DataSource.PositionAmountCalculationType);
                    positionDto.GrossValueInCurrency = DocumentCountHelper.CountGrossSumPosition(
                        positionDto.NetUnitPriceInCurrency, positionDto.Quantity, positionDto.TaxRate.Value,
                        DataSource.PositionAmountCalculationType);
                }
                else
                {
                    positionDto.GrossUnitPriceInCurrency = DocumentCountHelper.CountGrossSumPosition(
                        positionDto.NetUnitPriceInCurrency, 1, positionDto.TaxRate.Value,
                        DataSource.PositionAmountCalculationType);
                    positionDto.GrossValueInCurrency = DocumentCountHelper.CountGrossSumPosition(
                        positionDto.NetUnitPriceInCurrency, positionDto.Quantity, positionDto.TaxRate.Value,
                        DataSource.PositionAmountCalculationType);
                }
            }
            

            // Both modes end with the net value and the tax value computed by the shared helper
            // from the updated unit prices and values.
            positionDto.NetValueInCurrency = DocumentCountHelper.CountNettoPositionSum(
                positionDto.NetUnitPriceInCurrency,
                positionDto.GrossUnitPriceInCurrency,
                positionDto.Quantity,
                DataSource.PositionAmountCalculationType, positionDto.TaxRate.Value);
            positionDto.TaxValueInCurrency =
                DocumentCountHelper.CountTaxPositionSum(positionDto.GrossValueInCurrency, positionDto.TaxRate.Value,
                    DataSource.PositionAmountCalculationType, positionDto.NetValueInCurrency);
            // While discounts are off, the gross before-discount price follows the gross unit
            // price, so it always holds the latest undiscounted gross.
            if (!_discounted)
                positionDto.GrossUnitPriceBeforeDiscountInCurrency = positionDto.GrossUnitPriceInCurrency;
        }
    }
}
