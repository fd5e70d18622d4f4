/*
 * Validates the invoice form, manages the positions grid and keeps buyer, receiver, dates,
 * document number and exchange rate consistent with each other. User actions (dialogs, grid
 * buttons, editor changes) and API client calls write values into DataSource and into the matching
 * editor controls, often in one chained assignment. Adding a position rebuilds the binding-source
 * list, and picking a buyer or an item recomputes DataSource.TaxProcedures through InvoiceHelper.
 * Currency and date handlers both route through SetExchangeRate, which shares the
 * _importQuestionDone flag so the import prompt is offered only until that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Attributes;

namespace ZalmeMex.Views.Invoice
{
    public partial class InvoiceEditView : BaseEditView<InvoiceDto>
    {
        /// <summary>
        /// Every check here runs synchronously and the method returns an already completed task.
        /// Failures are recorded through the Validate helpers, SetValidationError or CustomError,
        /// not through a return value.
        /// </summary>
        protected override Task PerformValidateViewAsync ()
        {
            ValidateValueIsNotEmpty (documentNumberTextEdit);
            ValidateValueIsNotEmpty (memoEditRecipientDetails);
            ValidateValueIsSelected (lookUpEditPaymentWay);
            ValidateValueIsSelected (lookupEditCurrency1);

            // The unboxing cast accepts an empty EditValue, which the selection check above reports.
            // It runs even when the selection check above has just failed.
            if ((PaymentWay?)lookUpEditPaymentWay.EditValue == PaymentWay.Unknown)
            {
                SetValidationError (lookUpEditPaymentWay, ErrorMessages.Payment_cannot_be_unknown);
                CustomError = true;
            }

            // A true result from ValidateAttributes is treated as missing required attributes, so
            // it marks the view invalid and shows an error box.
            if (_attributesEditView.ValidateAttributes ())
            {
                CustomError = true;
                MessageBoxHelper.Error (ErrorMessages.The_required_attributes_have_not_been_completed);
            }

            if (DataSource.InvoiceType == InvoiceType.Prepayment || DataSource.InvoiceType == InvoiceType.Advance)
            {
                // The allowed payment range depends on previous advances. With _leftToPay 1000 and
                // _totalAmmount 300, it is 700 to 1000 when previous advances exist and 0 to 1000
                // when there are none.
                ValidateValueIsInRange(paymentValueTextEdit, _prevoiusAdnaces.Count > 0 ? _leftToPay - _totalAmmount : 0, _leftToPay);
                if (DataSource.PreviousAdvance != null)
                {
                    // A previous-advance selection is demanded only when the invoice already
                    // references one.
                    ValidateValueIsSelected(PreviousPrepaymentsLookUpEdit);
                }
            }

            return Task.CompletedTask;
        }

        private void OnRemovePositionButtonClick (object sender, EventArgs e)
        {
            // Reads the selected row of the positions grid as an InvoicePositionDto, or null when
            // no row is selected.
            var selectedItem = GridViewHelper.GetSelectedItem<InvoicePositionDto> (gridViewPositions);

            if (selectedItem == null)
            {
                MessageBoxHelper.Warning (ErrorMessages.NoElementChosen);
            }

            this.RemoveFromDataSource (positionsBindingSource, selectedItem);
        }

        private void SimpleButtonAddClick (object sender, EventArgs e)
        {
            // The shared counter gives each added row the next order and a negative Id from it.
            // For example, counter 2 becomes 3, so the row gets PositionOrder 3 and Id -3, and
            // rows added in this view stay distinct from each other.
            _currentPositionOrder++;
            var position = new InvoicePositionDto
            {
                Id = -_currentPositionOrder,
                PositionOrder = _currentPositionOrder,
                Quantity = 0,
                NetUnitPrice = 0
            };
            AddToDataSource (position);
        }

        /// <summary>
        /// Dodaje nowy wiersz do DataSource pozycji.
        /// </summary>
        private void AddToDataSource (InvoicePositionDto position)
        {
            // A DataSource that is not an ICollection of positions, including null, is treated as
            // empty, so the new list holds only the added row.
            var oldList = positionsBindingSource.DataSource as ICollection<InvoicePositionDto>;
            var newList = new List<InvoicePositionDto>();

            if (oldList != null)
            {
                newList.AddRange (oldList);
            }

            newList.Add (position);

            // A new list is assigned instead of adding to the old one, and ResetBindings(false)
            // tells the grid the items changed but the schema did not.
            positionsBindingSource.DataSource = newList;
            positionsBindingSource.ResetBindings (false);
        }

        private void RefreshMemoEdit (RecipientDto recipientDto, MemoEdit memoEdit)
        {
            if (recipientDto == null)
            {
                // A null recipient empties the memo instead of leaving the previous details in it.
                memoEdit.Lines = null;
                return;
            }

            memoEdit.Lines = recipientDto.ToDetailLines ();
        }

        private async void MemoEditRecipientDetailsClick (object sender, EventArgs e)
        {
            RecipientDto recipientDto = await GetRecipient ();

            if (recipientDto == null)
            {
                return;
            }

            // The dialog result is used only for its Id, and later steps work on the record
            // fetched again from IRecipientClient.
            recipientDto = await ClientProvider.Provide<IRecipientClient> ().Get (recipientDto.Id);


            // This is captured before the assignment below. Currency, payment way and payment days
            // are copied from the buyer only on the first buyer choice, so changing the buyer
            // later keeps the values already on the form.
            bool isFirstRecipient = DataSource.Recipient == null;
            DataSource.Recipient = recipientDto;
            RefreshMemoEdit (recipientDto, memoEditRecipientDetails);
            RefreshMemoEdit (recipientDto, memoEditRecipient2Details);

            if (isFirstRecipient)
            {
                lookupEditCurrency1.EditValue = lookUpEditCurrency2.EditValue = DataSource.Currency = recipientDto.Currency;
                lookUpEditPaymentWay.EditValue = DataSource.PaymentWay = recipientDto.PaymentWay;
                textEditPaymentDays.EditValue = DataSource.PaymentDays = recipientDto.PaymentDays;
            }

            // _currentRecipient still holds the buyer from before this click here, because it is
            // updated only a few lines below.
            DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure (DataSource, _currentRecipient, (ICollection<InvoicePositionDto>)positionsBindingSource.DataSource, _documentNumberSetting, _selectedByUser);
            taxProcedureCheckedComboBoxEdit.SetEditValue (DataSource.TaxProcedures);


            _currentRecipient = recipientDto;
            // A buyer outside PL who is an EU VAT payer moves every nonzero-rate position to the
            // cached rate named "0% - exp", or to null if no rate has that name. Any other buyer
            // restores each nonzero-rate position to its list item's rate, and zero-rate positions
            // are untouched in both branches.
            if (recipientDto.Country?.IsoAlfaReference != "PL" && recipientDto.CompanyDetail.UeVatPayer)
            {
                var taxRates = await ViewCache.GetTaxRatesAsync ();
                var taxRate = taxRates.FirstOrDefault (x => x.Name == "0% - exp");
                ((ICollection<InvoicePositionDto>)positionsBindingSource.DataSource).Where(x => x.TaxRate.Value != 0).ForEach (x => x.TaxRate = taxRate);
            }
            else 
            {
                ((ICollection<InvoicePositionDto>)positionsBindingSource.DataSource).Where(x => x.TaxRate.Value != 0).ForEach (x => x.TaxRate = x.ListItem.TaxRate);
            }
            // Positions were changed in place rather than replaced, so the grid must be told to
            // redraw them.
            gridViewPositions.RefreshData ();
        }

        private async void MemoEditReceiverDetailsClick (object sender, EventArgs e)
        {
            RecipientDto recipientDto = await GetRecipient ();

            if (recipientDto == null)
            {
                return;
            }

            // The receiver only updates its own field and memo, with no tax procedure or rate
            // recalculation.
            DataSource.Receiver = recipientDto;
            RefreshMemoEdit (recipientDto, memoEditReceiverDetails);
        }

        private void GridViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1, so row handle 0 shows "1" and 4 shows "5". Negative
            // handles, such as group rows, keep their default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.ImageIndex = -1;
            }
        }

        private void simpleButtonTransactionHistory_Click(object sender, EventArgs e)
        {
            var recipient = DataSource.Recipient;
            if (recipient == null)
            {
                MessageBoxHelper.Error(ErrorMessages.NoBuyerSelected_);
                return;
            }

            // The history is limited to the current buyer, and PageSize int.MaxValue requests all
            // matching entries in a single page.
            var filter = new SalesHistoryFilterDto { PageSize = int.MaxValue, IncludeAllRecipients = false, Recipients = new List<long> { recipient.Id } };
            using (var salesHistoryDialogView = new SalesHistoryDialogView(filter) { StartPosition = FormStartPosition.CenterParent })
            {
                salesHistoryDialogView.ShowDialog();
            }
        }

        private async void repositoryItemButtonEditInvoiceItem_Click(object sender, EventArgs e)
        {
            if (DataSource.PreviousAdvance != null)
            {
                return;//don't search for position in advance
            }

            InvoiceListItemDto invoiceListItem = null;
            // Item1 carries a material and Item2 a service item. If both are present, the service
            // block below runs last and its list item wins.
            var materialServiceItem = await GetMaterialOrServiceItem ();
            var taxRates = await ViewCache.GetTaxRatesAsync ();
            if (materialServiceItem?.Item1 != null)
            {
                var material = materialServiceItem.Item1;
                invoiceListItem = new InvoiceListItemDto
                {
                    DefaultQuantityInContainer = 1,
                    Name = material.Name,
                    Reference = material.Reference,
                    SingleUnitPrice = material.NetUnitPrice,
                    TaxRate = DataSource.Recipient != null ? DataSource.Recipient.CompanyDetail.UeVatPayer && DataSource.Recipient.Country.IsoAlfaReference != "PL" && material.TaxRate.Value != 0 ? taxRates.FirstOrDefault(x => x.Name == "0% - exp") : material.TaxRate : material.TaxRate,
                    Type = InvoiceListItemType.Material,
                    Unit = material.Unit,
                    TaxProcedures = material.TaxProcedures
                };
            }

            if (materialServiceItem?.Item2 != null)
            {
                var serviceItem = materialServiceItem.Item2;
                // Unlike the material branch, no TaxProcedures are copied from a service item.
                invoiceListItem = new InvoiceListItemDto
                {
                    DefaultQuantityInContainer = 1,
                    Name = serviceItem.Name,
                    Reference = serviceItem.Reference,
                    SingleUnitPrice = serviceItem.NetUnitPrice,
                    TaxRate = DataSource.Recipient != null ? DataSource.Recipient.CompanyDetail.UeVatPayer && DataSource.Recipient.Country.IsoAlfaReference != "PL" && serviceItem.TaxRate.Value != 0 ? taxRates.FirstOrDefault(x => x.Name == "0% - exp") : serviceItem.TaxRate : serviceItem.TaxRate,
                    Type = InvoiceListItemType.ServiceItem,
                    Unit = serviceItem.MeasurementUnit
                };
            }

            if (invoiceListItem == null)
            {
                return;
            }

            // Writes into the focused row. The name cell receives the whole list item object,
            // quantity starts at DefaultQuantityInContainer (1), and both price columns get the
            // same unit price, so the row starts with no discount.
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colName.FieldName, invoiceListItem);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colPlannedQuantity.FieldName, invoiceListItem.DefaultQuantityInContainer);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnit.FieldName, invoiceListItem.Unit);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, invoiceListItem.SingleUnitPrice);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceBeforeDiscountInCurrency.FieldName, invoiceListItem.SingleUnitPrice);
            gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colTaxRate.FieldName, invoiceListItem.TaxRate);
            // Here the recipient argument is null, unlike the call made after choosing a buyer.
            DataSource.TaxProcedures = InvoiceHelper.GetTaxProcedure(DataSource, null, (ICollection<InvoicePositionDto>)positionsBindingSource.DataSource, _documentNumberSetting, _selectedByUser);
            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        private async void IssueDateChanged(object sender, EventArgs ev)
        {
            // The handler expects the editor's changing event, with NewValue holding a DateTime
            // and OldValue a DateTime or null.
            var e = (ChangingEventArgs)ev;
            var issueDate = (DateTime)e.NewValue;
            var previousDate = (DateTime?)e.OldValue;

            // The exchange rate date is set to the previous working day as reported by the helper
            // client for the new issue date.
            var currencyDate = await ClientProvider.Provide<IHelperClient>().PreviousWorkingDay (issueDate);

            dateEditExchangeRateDate.EditValue = DataSource.ExchangeRateDate = currencyDate;

            //domyslnie data wykonania rowna jest dacie wystawienia
            if (dateEditServiceTime.DateTime == previousDate)
            {
                dateEditServiceTime.DateTime = DataSource.ServiceTime = issueDate;
            }

            // With 14 in the days field, the payment date becomes the issue date plus 14 days, and
            // the picker is bounded to 180 days either side of the issue date. Non-numeric text
            // leaves all three untouched.
            if (int.TryParse (textEditPaymentDays.Text, out var days))
            {
                dateEditPaymentTime.DateTime = DataSource.PaymentTime = issueDate.AddDays (days);
                dateEditPaymentTime.Properties.MinValue = issueDate.AddDays (-180);
                dateEditPaymentTime.Properties.MaxValue = issueDate.AddDays (180);
            }

            // Only patterns containing '?' are regenerated from the issue date. Any other pattern
            // keeps its current number.
            if (DataSource.DocumentNumber != null && !DataSource.DocumentNumber.ActualPattern.Contains ("?"))
            {
                return; // stary sposób
            }

            if (EditingMode)
            {
                return; //nie ruszaj numeracji w przypadku edycji
            }

            //nowy sposób, trzeba wygenerować numer ze wzoru
            if (issueDate.Year == DateTime.Now.Year && issueDate.Month == DateTime.Now.Month)
            {
                DataSource.Number = _patternCopy;
            }
            else
            {
                documentNumberTextEdit.EditValue = DataSource.Number = DocumentNumberPatternToDocumentNumber.MapDateAndNameToPattern (DataSource.DocumentNumber.ActualPattern, issueDate, DataSource.DocumentNumber.DocumentName);
            }
        }

        private async void CurrencyChanged(object sender, EventArgs e)
        {
            // The sender is whichever currency lookup raised the event. No rate is fetched until
            // an exchange rate date exists.
            var newCurrency = ((LookUpEdit) sender).EditValue as CurrencyDto;

            if (newCurrency == null)
            {
                return;
            }

            if (!DataSource.ExchangeRateDate.HasValue)
            {
                return;
            }
            await SetExchangeRate (newCurrency, DataSource.ExchangeRateDate.Value);
        }

        private async void CurrencyDateChanged(object sender, EventArgs e)
        {
            if (DataSource.Currency == null)
            {
                return;
            }

            if (dateEditExchangeRateDate.EditValue == null)
            {
                return;
            }

            // Drops the time part so the lookup uses the calendar day only.
            var dateValue = dateEditExchangeRateDate.DateTime.Date;

            await SetExchangeRate (DataSource.Currency, dateValue);
        }

        private async Task SetExchangeRate (CurrencyDto currency, DateTime currencyDate)
        {
            // Dates before 1990 are ignored and the current rate stays as it is, which also covers
            // an unset DateTime.MinValue.
            if (currencyDate < new DateTime (1990, 1, 1))
            {
                return;
            }

            var exchangeRate = await ClientProvider.Provide<IExchangeRateClient> ().ExchangeRate (currency.Symbol, currencyDate);

            if (exchangeRate == null)
            {
                // Once the question has been asked, later missing rates silently set the rate to 0
                // and leave the source text unchanged.
                if (_importQuestionDone)
                {
                    textEditExchangeRate.EditValue = DataSource.ExchangeRate = 0;
                    return;
                }

                // The flag is set before the prompt, so answering No also suppresses later
                // prompts.
                _importQuestionDone = true;

                if (MessageBoxHelper.Question (string.Format (Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol, currencyDate)) == DialogResult.Yes)
                {
                    // After the import, the same currency and date are looked up again. A second
                    // miss shows guidance and falls back to a rate of 0.
                    await ClientProvider.Provide<IExchangeRateClient> ().Import ();
                    exchangeRate = await ClientProvider.Provide<IExchangeRateClient> ().ExchangeRate (currency.Symbol, currencyDate);
                    if (exchangeRate == null)
                    {
                        MessageBoxHelper.Info (string.Format (Messages.ThereIsStillNoCourse0For1,
                                                   currency.Symbol, currencyDate) + Messages.CheckIfTheSelectedDayIsNonWorking
                                                                                  + Messages.YouCanManuallyAddACourseForAGivenDayInSettingsExchangeRates);

                        textEditExchangeRate.EditValue = DataSource.ExchangeRate = 0;
                    }
                    else
                    {
                        textEditExchangeRate.EditValue = DataSource.ExchangeRate = exchangeRate.Rate;
                        textEditExchangeSource.EditValue = DataSource.ExchangeDetails = exchangeRate.Source;
                    }
                }
                else
                {
                    textEditExchangeRate.EditValue = DataSource.ExchangeRate = 0;
                }
            }
            else
            {
                textEditExchangeRate.EditValue = DataSource.ExchangeRate = exchangeRate.Rate;
                textEditExchangeSource.EditValue = DataSource.ExchangeDetails = exchangeRate.Source;
            }
        }
    }
}
