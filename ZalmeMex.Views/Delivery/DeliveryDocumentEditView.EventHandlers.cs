/*
 * Event handlers for the delivery document edit view, covering supplier choice, the positions
 * grid, position import, lots, document numbering, issue date and exchange rate. A supplier change
 * reloads that supplier's material prices into _materialSupplierPrices, which import and material
 * picking later use to fill net unit prices. Picking a numbering definition fetches its next
 * number and applies the currency and host buttons from its setting. An issue date change sets the
 * exchange-rate date to the previous working day. _currentPositionOrder numbers newly added
 * positions, and UpdateOrder rewrites PositionOrder from the grid's row order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    ///     View for document of type delivery with edit support.
    /// </summary>
    public partial class DeliveryDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        /// <summary>
        /// Stores the supplier and its price list on the view, and when the change came from a
        /// click can push those prices into existing positions.
        /// </summary>
        private async Task SupplierChanged(SupplierDto supplier, bool byClick)
        {
            if (supplier != null)
            {
                // Re-fetches the supplier by Id, so the DTO stored on the document and shown in
                // the memo is the one returned by the supplier client, not the instance passed in.
                supplier = await ClientProvider.Provide<ISupplierClient>().Get(supplier.Id);
            }

            RefreshMemoEdit(supplier);

            DataSource.Supplier = supplier;

            if (supplier == null)
            {
                // With no supplier the price list is empty, so later price lookups in import and
                // material picking find nothing and keep their own prices.
                _materialSupplierPrices = new List<MaterialSupplierPriceDto>();
            }
            else
            {
                // The filter turns off all-suppliers and lists only this supplier's Id, so only
                // its prices are loaded.
                _materialSupplierPrices =
                    await ClientProvider.Provide<IMaterialSupplierPriceClient>().Find(new MaterialSupplierPriceFilterDto { IncludeAllSuppliers = false, Suppliers = { supplier.Id } });

                ClearValidationError(memoEditSupplierDetails);
                gridView.Focus();

                var data = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;

                // If the grid is not bound to a collection of delivery positions, prices are not
                // synchronized.
                if (data == null)
                {
                    return;
                }

                // Only a user-driven change asks to synchronize; with byClick false, existing
                // position prices stay as they are.
                if (byClick)
                {
                    // The question is asked only when there is at least one position; answering No
                    // leaves every position unchanged.
                    if (data.Count > 0 && MessageBoxHelper.Question(Messages.Supplier_has_changed__Synchronize_prices) == DialogResult.Yes)
                    {
                        foreach (var deliveryDocumentPositionDto in data)
                        {
                            // Matches on material Id and takes the first entry. Positions with no
                            // price entry for their material keep their tax rate and price.
                            MaterialSupplierPriceDto priceDtos = _materialSupplierPrices.FirstOrDefault(x => x.Material.Id == deliveryDocumentPositionDto.Material?.Id);
                            if (priceDtos != null)
                            {
                                deliveryDocumentPositionDto.TaxRate = priceDtos.TaxRate;
                                deliveryDocumentPositionDto.NetUnitPriceInCurrency = priceDtos.PriceNetto;
                            }
                        }

                        // ResetBindings(false) makes the grid redraw the changed values without
                        // re-reading the list's schema.
                        basePositionsBindingSource.ResetBindings(false);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the indicator glyph with a 1-based row number, so row handle 0 shows "1" and
        /// handle 4 shows "5". Negative handles are left to default drawing.
        /// </summary>
        private void GridViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.ImageIndex = -1;
            }
        }

        private void SimpleButtonTransactionHistoryClick(object sender, EventArgs e)
        {
            SupplierDto supplier = DataSource.Supplier;

            if (supplier == null)
            {
                // The history is per supplier, so it cannot be shown without one.
                MessageBoxHelper.Error(ErrorMessages.ToViewTransactionHistory_SelectAProvider);
            }
            else
            {
                // Asks for every position of this supplier in status FinishedReceipt. PageSize
                // int.MaxValue returns them in a single page.
                var filter = new DeliveryDocumentPositionFilterDto
                {
                    PageSize = int.MaxValue,
                    IncludeAllSuppliers = false,
                    Suppliers = new List<long> { supplier.Id },
                    IncludeAllStatuses = false,
                    Statuses = new List<DocumentStatus> { DocumentStatus.FinishedReceipt }
                };

                using (var form = new DeliveryPositionsDialogView(filter))
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Gives every position without a lot a new lot stamped with the current local time. It
        /// then opens the lot editor on the same document object.
        /// </summary>
        private async void SimpleButtonLotManagementClick(object sender, EventArgs e)
        {
            var data = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;

            foreach (DeliveryDocumentPositionDto deliveryDocumentPositionDto in data.Where(x => x.Lot == null))
            {
                deliveryDocumentPositionDto.Lot = new LotDto()
                {
                    Time = DateTime.Now
                };
            }

            // Writes the grid's collection back into the document so the lot editor sees the lots
            // just created.
            DataSource.Positions = data;

            EditViewHost<DeliveryDocumentDto> host = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DeliveryDocumentLotEditView));

            host.DataSource = DataSource;

            await host.ShowDialogAsync();
        }

        /// <summary>
        /// After the import dialog closes with OK, adds one new position per imported row.
        /// Cancelling adds nothing.
        /// </summary>
        private async void SimpleButtonImportClick(object sender, EventArgs e)
        {
            EditViewHost<EmptyEntityDto> host = EditViewProvider<EmptyEntityDto>.Provide(typeof(ImportDocumentPositionsEditView));

            var preciseForm = (ImportDocumentPositionsEditView)host.EditView;

            DialogResult dialogResult = await host.ShowDialogAsync();

            if (dialogResult == DialogResult.OK)
            {
                foreach (DocumentPosition documentPosition in preciseForm.Result)
                {
                    // For each imported row the current collection is re-read, copied into a new
                    // list with the row appended, and bound again. As a result, positions already
                    // in the grid are kept.
                    var data = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto> ?? throw new NullReferenceException();

                    var dataList = new List<DeliveryDocumentPositionDto>();

                    dataList.AddRange(data);

                    // The counter is incremented before use. If it holds 5, the new position gets
                    // PositionOrder 6 and Id -6, and the next one gets 7 and -7.
                    _currentPositionOrder++;

                    var dto = new DeliveryDocumentPositionDto
                    {
                        Id = -_currentPositionOrder,
                        PositionOrder = _currentPositionOrder,
                        Material = documentPosition.Material,
                        PlannedQuantity = documentPosition.Quantity,
                        NetUnitPriceInCurrency = documentPosition.SingleUnitPrice,
                        TaxRate = documentPosition.Material.TaxRate,
                        Unit = documentPosition.Material.Unit,
                        Length = documentPosition.Length
                    };

                    // A supplier price is used only when the import gave no unit price. Here it is
                    // matched on material Reference rather than Id.
                    if (dto.NetUnitPriceInCurrency == null && _materialSupplierPrices != null)
                    {
                        MaterialSupplierPriceDto price = _materialSupplierPrices.FirstOrDefault(x => x.Material.Reference == documentPosition.Material.Reference);

                        if (price != null)
                        {
                            dto.NetUnitPriceInCurrency = price.PriceNetto;
                        }
                    }

                    dataList.Add(dto);

                    basePositionsBindingSource.DataSource = dataList;

                    basePositionsBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Fills the focused row from the chosen material: default container quantity, unit, net
        /// price and tax rate. Length is cleared. Closing the picker without a material changes
        /// nothing.
        /// </summary>
        private async void RepositoryItemButtonEditMaterialClick(object sender, EventArgs e)
        {
            MaterialDto material = await GetMaterial();

            if (material == null)
            {
                return;
            }

            gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, material);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, material.DefaultQuantityInContainer);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, material.Unit);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, material.NetUnitPrice);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colTaxRate.FieldName, material.TaxRate);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colLength.FieldName, null);

            // A price from the current supplier for the same material Reference replaces the
            // material's own net price set just above.
            if (_materialSupplierPrices != null)
            {
                MaterialSupplierPriceDto price = _materialSupplierPrices.FirstOrDefault(x => x.Material.Reference == material.Reference);

                if (price != null)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, price.PriceNetto);
                }
            }
        }

        /// <summary>
        /// Loads the numbering definitions visible for this document type. When the document is
        /// being edited or cannot be edited, the selection is left alone; otherwise the first
        /// definition is selected and stored on the document.
        /// </summary>
        private async Task InitializeDocumentNumberBindingSource()
        {
            var numbers = await ViewCache.GetVisibleDocumentNumbers(DataSource.DocumentType.ToDocumentType());

            bindingSourceDocumentNumbers.DataSource = numbers;

            if (EditingMode || !await CanBeEdited())
            {
                return;
            }

            lookUpEditDefinition.EditValue = DataSource.DocumentNumber = numbers.First();
        }

        private void SimpleButtonRefreshClick(object sender, EventArgs e)
        {
            // Re-runs the definition handler to fetch a fresh next number for the selected
            // definition.
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        private async void SimpleButtonNumerationClick(object sender, EventArgs e)
        {
            using (var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;

                // After the numbering dialog returns OK, the list is reloaded and the number
                // refreshed, so changes made in the dialog take effect.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    await InitializeDocumentNumberBindingSource();
                    SimpleButtonRefreshClick(sender, e);
                }
            }
        }

        /// <summary>
        /// Runs only for a new, editable document. It takes the definition's Next value as the
        /// document number and applies the definition setting's currency, when one is set, to both
        /// currency lookups and the document. It then applies the setting's host buttons.
        /// </summary>
        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode || !await CanBeEdited())
            {
                return;
            }

            var documentNumber = lookUpEditDefinition.EditValue as DocumentNumberDto;

            if (documentNumber != null)
            {

                var nextNumberSymbol = (await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumber.Id)).Next;

                DataSource.Number = nextNumberSymbol;
                documentNumberTextEdit.EditValue = nextNumberSymbol;

                var setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(documentNumber.Id);

                if (setting.Currency != null)
                {
                    lookUpEditCurrency.EditValue = lookUpEditCurrency2.EditValue = DataSource.Currency = setting.Currency;
                }

                await Host.ApplyButtonList(setting.HostButtons);
            }
        }

        private async void IssueDateChanged(object sender, EventArgs e)
        {
            // Dates before 1900-01-01, such as DateTime.MinValue from an empty editor, are ignored
            // and the rate date is kept.
            if (dateEditIssueDate.DateTime < new DateTime(1900, 1, 1))
            {
                return;
            }

            var issueDate = dateEditIssueDate.DateTime;

            // The exchange-rate date becomes the previous working day returned by the helper
            // client for the issue date.
            var dateTime = await ClientProvider.Provide<IHelperClient>().PreviousWorkingDay(issueDate);

            dateEditExchangeRateDate.EditValue = DataSource.CurrencyExchangeRateDate = dateTime;
        }

        private async void CurrencyChanged(object sender, EventArgs e)
        {
            // Both currency lookups can share this handler because the currency is read from
            // whichever LookUpEdit raised the event.
            var currency = (sender as LookUpEdit).EditValue as CurrencyDto;

            if (currency == null)
            {
                return;
            }

            // Without an exchange-rate date no rate is looked up.
            if (!DataSource.CurrencyExchangeRateDate.HasValue)
            {
                return;
            }

            await SetExchangeRate(currency, DataSource.CurrencyExchangeRateDate.Value);
        }

        /// <summary>
        /// Sets the rate for a currency and date, storing it on both the text edit and the
        /// document. A missing rate ends as 0. Dates before 1990-01-01 return early and leave the
        /// rate unchanged.
        /// </summary>
        private async Task SetExchangeRate(CurrencyDto currency, DateTime currencyDate)
        {
            if (currencyDate < new DateTime(1990, 1, 1))
            {
                return;
            }

            ExchangeRateDto exchangeRate = null;

            exchangeRate = await ClientProvider.Provide<IExchangeRateClient>().ExchangeRate(currency.Symbol, currencyDate);

            if (exchangeRate == null)
            {
                if (_importQuestionDone)
                {
                    textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
                    return;
                }

                // The flag is set before asking, so the import question is shown at most once per
                // view, even if declined. After that, missing rates become 0 without a prompt.
                _importQuestionDone = true;

                if (MessageBoxHelper.Question(string.Format(Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol, currencyDate))
                    == DialogResult.Yes)
                {
                    // After the import, the same symbol and date are queried again. If they are
                    // still missing, an explanation is shown and the rate is set to 0.
                    await ClientProvider.Provide<IExchangeRateClient>().Import();

                    exchangeRate = await ClientProvider.Provide<IExchangeRateClient>().ExchangeRate(currency.Symbol, currencyDate);

                    if (exchangeRate == null)
                    {
                        MessageBoxHelper.Info(
                            string.Format(Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol, currencyDate)
                            + Messages.CheckIfTheSelectedDayIsNonWorking
                            + Messages.YouCanManuallyAddACourseForAGivenDayInSettingsExchangeRates);

                        textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
                    }
                    else
                    {
                        textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = exchangeRate.Rate;
                    }
                }
                else
                {
                    textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
                }
            }
            else
            {
                textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = exchangeRate.Rate;
            }
        }

        /// <summary>
        /// Sets the counter one past the highest PositionOrder. For orders 0, 1 and 4 it becomes 5,
        /// so the next imported row gets 6. A null or empty list leaves the counter unchanged.
        /// </summary>
        private void InitCurrentOrder(IEnumerable<DeliveryDocumentPositionDto> positions)
        {
            if (positions != null && positions.ToList().Any())
            {
                _currentPositionOrder = positions.OrderByDescending(x => x.PositionOrder).First().PositionOrder;
                _currentPositionOrder++;
            }
        }

        /// <summary>
        /// Rewrites PositionOrder as the 0-based index of each visible grid row, mapped to its data
        /// source row. The row shown third gets 2, whatever its list position.
        /// </summary>
        private void UpdateOrder()
        {
            for (var i = 0; i < gridView.RowCount; i++)
            {
                var row = gridView.GetDataSourceRowIndex(i);

                (basePositionsBindingSource[row] as DeliveryDocumentPositionDto).PositionOrder = i;
            }
        }

        private void OnButtonMoveDownClick(object sender, EventArgs e)
        {
            // Both move buttons delegate to the shared grid helpers, which work on the grid view
            // and its binding source.
            this.GridMoveDown<DeliveryDocumentPositionDto>(gridView, basePositionsBindingSource);
        }

        private void OnButtonMoveUpClick(object sender, EventArgs e)
        {
            this.GridMoveUp<DeliveryDocumentPositionDto>(gridView, basePositionsBindingSource);
        }

        /// <summary>
        /// Replaces any sorting with ascending PositionOrder, so the grid shows positions in stored
        /// order, which UpdateOrder then writes back.
        /// </summary>
        protected override void AfterInitializeView()
        {
            gridView.ClearSorting()  ;
            gridView.Columns["PositionOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
    }
}
