/*
 * Edits a purchase document and its positions in a DevExpress grid, whether the document is new,
 * already saved, or a correction of an earlier document. Initialization loads lookup lists, the
 * numbering scheme and the attachments, and then, depending on the mode, puts the positions into
 * positionsBindingSource. The grid handlers, the add and remove buttons, the footer summary and
 * the save path all share that list. Each amount edit goes through RecalculatePositions, and the
 * summary then rebuilds the document totals per tax rate. Header handlers keep the dates, payment
 * days and exchange rate in step, and saving renumbers PositionOrder before the document and then
 * its attachments are sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Properties;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Views;
using ZalmeMex.Views.Attachment;

namespace ZalmeMex.Views.Purchase
{
    /// <summary>
    /// DataSource is the PurchaseDocumentDto being edited. Header editors bind to it through
    /// defaultBindingSource, set up in InitializeComponent. Positions live in a separate binding
    /// source and are copied into DataSource.Positions only when the document is saved or updated.
    /// </summary>
    public class PurchaseDocumentEditView : BaseEditView<PurchaseDocumentDto>
    {
        /// <summary>
        /// Counter for the next PositionOrder. New rows take the next value, and its negation as
        /// their id.
        /// </summary>
        private int _currentPositionOrder;
        /// <summary>
        /// Created in InitializeViewAsync and placed on the attachments tab. Both the save and the
        /// update path give it the document id before asking it to save, so it must exist before
        /// either runs.
        /// </summary>
        private AttachmentsEditView _attachmentsEditView;

        /// <summary>
        /// Set when DataSource.CorrectionTo is present. It controls the disabled-cell behaviour and
        /// which positions are loaded.
        /// </summary>
        public bool CorrectMode = false;

        /// <summary>
        /// Ensures the user is asked about importing exchange rates at most once.
        /// </summary>
        private bool _importQuestionDone;

        /// <summary>
        /// The positions binding source starts with an empty Collection rather than a List. Until a
        /// List is assigned, the List casts used elsewhere yield null, and AddToDataSource then
        /// starts a fresh list holding only the added row.
        /// </summary>
        public PurchaseDocumentEditView()
        {
            InitializeComponent();

            Text = Captions.Purchase_document;
            CloseCheck = true;

            positionsBindingSource.DataSource = new Collection<PurchaseDocumentPositionDto>();
        }

        /// <summary>
        /// Runs the setup shared by every mode. Order matters here: CorrectMode is set before the
        /// correction branch reads it, and the tax-rate and unit lists are loaded before any
        /// position is recalculated or added.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Context = GetType().ToString();
            InitMaterialList(true);
            InitSupplierList();

            if (DataSource.CorrectionTo != null)
            {
                this.CorrectMode = true;
                // The caption changes to the correction title, so the window shows which kind of
                // document is open.
                this.Text = Captions.CorrectionDocument;
            }

            SetGridRowNumber(gridViewPositions);
            // One currency list backs both currency lookups, the one on the basic tab and the one
            // on the currency tab.
            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();
            // Fills the payment-way lookup with the values of the PaymentWay enum.
            EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);
            // All expense types are requested in a single page. The tree lookup and the path shown
            // in CustomDisplayText both need the whole list to resolve parents.
            bindingSourceExpenseTypes.DataSource = await ClientProvider.Provide<IExpenseTypeClient>()
                .List(new ExpenseTypeFilterDto
                {
                    PageSize = int.MaxValue
                });

            if (DataSource.ExpenseType != null && bindingSourceExpenseTypes.DataSource != null)
            {
                // Redraws the expense type that is already bound, now that the list exists to
                // build its path from.
                treeListLookUpEditExpenseType.Refresh();
            }


            // Only numbering schemes for purchase documents that are meant to be visible are
            // offered.
            bindingSourceDocumentNumbers.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Purchase_document);
            if (DataSource.DocumentNumber == null && bindingSourceDocumentNumbers.DataSource != null)
            {
                // If the data source is another collection type, numbers is null, the
                // null-conditional calls return null, and DocumentNumber stays null.
                var numbers = bindingSourceDocumentNumbers.DataSource as ICollection<DocumentNumberDto>;
                // Without a numbering scheme, the first one with no parent is preferred, otherwise
                // the first in the list.
                lookUpEditDefinition.EditValue = DataSource.DocumentNumber = numbers?.FirstOrDefault(x => x.Parent == null) ?? numbers?.FirstOrDefault();
            }

            // Attachments are linked by the document id as text. For a new document this is
            // corrected after the save.
            _attachmentsEditView =
                new AttachmentsEditView(DataSource.Id.ToString(), AttachmentTo.PurchaseDocument) {Dock = DockStyle.Fill};
            // The attachments view is initialized before it is added to its tab.
            await _attachmentsEditView.OnInitializeAsync();
            this.xtraTabPageAttachment.Controls.Add(_attachmentsEditView);

            // These two lists back the tax and unit lookups in the grid. SimpleButtonAddClick also
            // reads them as ICollection to pick its default values.
            taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();

            // A new correction locks the numbering and proforma controls and starts from a copy of
            // the corrected document's positions.
            if (CorrectMode && !EditingMode)
            {
                checkEditProforma.Enabled = false;
                // The first pair gets ids int.MinValue and int.MinValue + 1, then the next pair
                // continues from there.
                var positionId = int.MinValue;
                // Changing the numbering scheme could rewrite the calculation types and currency
                // through its change handler, so a new correction keeps the scheme it was given.
                lookUpEditDefinition.Enabled = false;
                simpleButtonNumeration.Enabled = false;
                // The corrected document's positions are fetched in one unpaged request, without
                // their parent document.
                var dtos = (await ClientProvider.Provide<IPurchaseDocumentClient>().Positions(DataSource.CorrectionTo.Id, new PurchaseDocumentPositionFilterDto()
                {
                    FetchAll = true,
                    FetchPurchaseDocument = false,
                    PageSize = int.MaxValue
                }));

                var puList = new List<PurchaseDocumentPositionDto>();
                foreach (var dto in dtos)
                {
                    // Each earlier position becomes a pair: the original object is negated to
                    // reverse it, and an unchanged clone is added as the new state. Ids count up
                    // from int.MinValue, so every id in the list is negative and unique among
                    // these rows.
                    var clone = dto.Clone();
                    dto.Id = positionId++;
                    clone.Id = positionId++;
                    
                    // The negated quantity is what marks a row as a reversal. The grid's
                    // disabled-cell rule "[Quantity] < 0" and the removal handler both rely on
                    // this sign.
                    dto.Quantity *= -1;
                    // Every line amount is negated together with the quantity, while the unit
                    // prices keep their sign. Example: a row of 2 units with a net value of 100.00
                    // becomes -2 and -100.00, next to an unchanged clone of 2 and 100.00, so the
                    // pair sums to zero.
                    dto.NetValue *= -1;
                    dto.GrossValue *= -1;
                    dto.GrossValueInCurrency *= -1;
                    dto.NetValueInCurrency *= -1;
                    dto.TaxValueInCurrency *= -1;

                    // Both rows keep the original PositionOrder, so the ascending sort shows each
                    // reversal together with its clone.
                    puList.Add(dto);
                    puList.Add(clone);
                }

                // A List is assigned here, which is the type the save path and AddToDataSource
                // expect.
                positionsBindingSource.DataSource = puList;
                // The highest PositionOrder of these rows becomes the counter that newly added rows
                // continue from.
                _currentPositionOrder = Convert.ToInt32(puList.Select(x => x.PositionOrder).DefaultIfEmpty().Max());
            }

            // A new document created from a delivery order takes its positions from DataSource and
            // recalculates them from the net unit price.
            if (!string.IsNullOrWhiteSpace(DataSource.DeliveryOrderNumber) && !CorrectMode && !EditingMode)
            {
                // The null-conditional check is false for a null list, so a missing Positions list
                // skips this whole block.
                if (DataSource.Positions?.Count > 0)
                {
                    positionsBindingSource.DataSource = DataSource.Positions;
                    // Loaded positions have negative ids. Taking -Min(Id) as the counter means new
                    // rows, which get id -counter, continue past the smallest existing id.
                    _currentPositionOrder = Convert.ToInt32(DataSource.Positions.Min(x => x.Id) * -1);
                    // Rows are recalculated by view row index, so the grid must already show the
                    // new data source at this point.
                    for (var i = 0; i < gridViewPositions.RowCount; i++)
                    {
                        RecalculatePositions(i, colSingleUnitPriceInCurrency.Name);
                    }
                }
            }

            // The supplier is fetched again so the details box shows the server's current data.
            if (DataSource.Supplier != null)
            {
                DataSource.Supplier =
                    await ClientProvider.Provide<ISupplierClient>().Get(DataSource.Supplier.Id);
            }

            // A null supplier clears the details box.
            RefreshMemoEdit(DataSource.Supplier, memoEditSupplierDetails);

            GridsToSave.Add(gridViewPositions);

            // The change handlers of both calculation-type lookups recalculate every row from its
            // net unit price.
            EnumBinder<PositionAmountCalculationType>.BindToLookup(lookUpEditPositionAmountCalculationType);
            EnumBinder<DocumentSumCalculationType>.BindToLookup(lookUpEditDocumentCalculationType);
        }

        /// <summary>
        /// Runs after initialization has finished. ClearSorting drops any sort set earlier, and the
        /// column is then found by its field name, PositionOrder, and sorted ascending again.
        /// </summary>
        protected override void AfterInitializeView()
        {
            // Sorting by PositionOrder is applied again after loading, and user sorting is turned
            // off, so row order always follows PositionOrder.
            gridViewPositions.ClearSorting();
            gridViewPositions.Columns["PositionOrder"].SortOrder = ColumnSortOrder.Ascending;
        }


        /// <summary>
        /// For a saved document the number, the numbering scheme and the proforma flag are locked
        /// first. The positions are then loaded from the server rather than taken from DataSource.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            documentNumberTextEdit.Enabled = false;
            lookUpEditDefinition.Enabled = false;
            simpleButtonNumeration.Enabled = false;
            checkEditProforma.Enabled = false;
            // Only proforma documents can have their number and proforma flag changed after they
            // were created.
            if (DataSource.IsProforma)
            {
                checkEditProforma.Enabled = true;
                documentNumberTextEdit.Enabled = true;
            }

            // All positions of this document are requested in one unpaged call, without their
            // parent document.
            var result = await ClientProvider.Provide<IPurchaseDocumentClient>().Positions(DataSource.Id, new PurchaseDocumentPositionFilterDto()
            {
                FetchAll = true,
                FetchPurchaseDocument = false,
                PageSize = int.MaxValue
            });
            positionsBindingSource.DataSource = result;
            // New rows continue numbering after the highest saved PositionOrder (0 when the
            // document has no positions).
            _currentPositionOrder = Convert.ToInt32(result.Select(x => x.PositionOrder).DefaultIfEmpty().Max());
        }

        /// <summary>
        /// Creates a new document. UpdateOrder must run before Positions is copied, so the saved
        /// PositionOrder values follow the rows as the grid shows them.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            UpdateOrder();
            // Only a List<PurchaseDocumentPositionDto> data source is passed on. Any other
            // collection type would send null positions.
            DataSource.Positions = positionsBindingSource.DataSource as List<PurchaseDocumentPositionDto>;
            // The attachments are saved after the document, because they are keyed by the id the
            // server returns.
            DataSource.Id = await ClientProvider.Provide<IPurchaseDocumentClient>().Create(DataSource);
            // The attachments view was created with the document's earlier id. It is switched to
            // the id the server returned before its own save runs.
            _attachmentsEditView.Item = DataSource.Id.ToString();
            await _attachmentsEditView.OnSaveAsync();
        }

        /// <summary>
        /// Follows the same order as creating a document, but the id is already known. The document
        /// is updated in place, and the attachments keep the same key.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            UpdateOrder();
            DataSource.Positions = positionsBindingSource.DataSource as List<PurchaseDocumentPositionDto>;
            await ClientProvider.Provide<IPurchaseDocumentClient>().Update(DataSource.Id, DataSource);
            _attachmentsEditView.Item =DataSource.Id.ToString();
            await _attachmentsEditView.OnSaveAsync();
        }

        protected override async Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(documentNumberTextEdit);
            // The supplier box is filled only by RefreshMemoEdit, so this check fails until a
            // supplier has been chosen.
            ValidateValueIsNotEmpty(memoEditSupplierDetails);
            ValidateValueIsSelected(lookUpEditPaymentWay);
            // Only the first currency lookup is checked. The second one shares the same Currency
            // property.
            ValidateValueIsSelected(lookupEditCurrency1);


            var client = ClientProvider.Provide<IPurchaseDocumentClient>();
            // Only the existence of a match matters, so a single record is requested.
            var all = await client.List(new PurchaseDocumentFilterDto()
            {
                FetchAll = false,
                PageSize = 1,
                NumberFilter = documentNumberTextEdit.Text
            });
            // A matching document number only warns the user. Validation fails only if the user
            // declines to save anyway.
            if (all.Count > 0)
            {
                // The message names the number that is already in use and asks whether to save
                // anyway.
                var result = MessageBoxHelper.Question(
                    string.Format(ZalmeMex.Resources.ErrorMessages.DocumentWithNumber0AlreadyExists, documentNumberTextEdit.Text) + "\n" +
                    ZalmeMex.Resources.Messages.AreYouSureYouWantToSaveTheDocument);
                // Any answer other than Yes, including closing the box, records a validation error
                // on the number field.
                if (result != DialogResult.Yes)
                {
                    SetValidationError(documentNumberTextEdit, string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists, documentNumberTextEdit.Text));
                }
            }
        }

        private void OnRemovePositionButtonClick(object sender, EventArgs e)
        {
            // The selected grid row is read as a position object. A null result means no row is
            // selected.
            var selectedItem = GridViewHelper.GetSelectedItem<PurchaseDocumentPositionDto>(gridViewPositions);
            if (selectedItem == null)
            {
                // With no row selected, the user is warned and nothing is removed.
                MessageBoxHelper.Warning(ErrorMessages.NoElementChosen);
                return;
            }

            // A negative quantity marks a reversal row in a correction. Those rows are kept so the
            // correction still cancels the earlier document.
            if (selectedItem.Quantity < 0)
            {
                // Reversal rows are left in place without any message.
                return;
            }

            this.RemoveFromDataSource(positionsBindingSource, selectedItem);
        }

        private void SimpleButtonAddClick(object sender, EventArgs e)
        {
            // New rows get a positive order and the matching negative id, so they cannot collide
            // with ids the server assigned.
            _currentPositionOrder++;
            // Default tax rate and unit are taken from the cached lists. If no entry is marked as
            // default, they stay null, and the row is not recalculated until a tax rate is chosen.
            var defaultTaxRate = (taxRateBindingSource.DataSource as ICollection<TaxRateDto>).FirstOrDefault(x => x.IsDefault);
            // Both casts expect the lists loaded in InitializeViewAsync. Example: with a counter
            // of 4, the new row gets PositionOrder 5 and Id -5.
            var defaultMeasurementUnit = (mesurementUnitBindingSource.DataSource as ICollection<MeasurementUnitDto>).FirstOrDefault(x => x.IsDefault);
            var newPosition = new PurchaseDocumentPositionDto
            {
                Id = -_currentPositionOrder
                , PositionOrder = _currentPositionOrder,
                MeasurementUnit = defaultMeasurementUnit,
                TaxRate = defaultTaxRate,
                Quantity = 0,
                NetUnitPrice = 0
            };

            // The new row is appended at the end of the list, and the PositionOrder sort places it
            // last because its order is the highest so far.
            AddToDataSource(newPosition);
        }

        private void AddToDataSource(PurchaseDocumentPositionDto position)
        {
            // A new list is built and assigned instead of adding to the old one, so the binding
            // source and the grid are reset to show the added row.
            var previousCollection = positionsBindingSource.DataSource as List<PurchaseDocumentPositionDto>;
            var collection = new List<PurchaseDocumentPositionDto>();
            if (previousCollection != null)
            {
                collection.AddRange(previousCollection);
            }

            // The previous rows are copied first, so existing objects, including the grid's
            // current row objects, stay the same instances.
            collection.Add(position);

            positionsBindingSource.DataSource = collection;
            // Passing false means the list's schema did not change. Only the rows are re-read and
            // shown again.
            positionsBindingSource.ResetBindings(false);
        }
      
        /// <summary>
        /// Fills the read-only supplier box from a supplier, or clears it when there is none.
        /// </summary>
        private void RefreshMemoEdit(SupplierDto supplierDto, MemoEdit memoEdit)
        {
            if (supplierDto == null)
            {
                // A null Lines value empties the memo, which also makes the not-empty validation
                // fail.
                memoEdit.Lines = null;
                return;
            }

            memoEdit.Lines = supplierDto.ToDetailLines();
        }

        private async void MemoEditSupplierDetailsClick(object sender, EventArgs e)
        {
            // Clicking the read-only supplier box opens supplier selection. Cancelling keeps the
            // current supplier.
            var supplierDto = await GetSupplier();
            if (supplierDto == null)
            {
                return;
            }

            // The chosen supplier is fetched again by id, so the document and the box both hold
            // the server's full record.
            supplierDto = await ClientProvider.Provide<ISupplierClient>().Get(supplierDto.Id);
            DataSource.Supplier = supplierDto;
            RefreshMemoEdit(supplierDto, memoEditSupplierDetails);
        }

        private void GridViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1. Negative handles, such as the new-item row, keep
            // their default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handle 0 shows 1, handle 1 shows 2, and so on, which matches the visible
                // order.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // An ImageIndex of -1 hides the indicator glyph, so the row number is not covered.
                e.Info.ImageIndex = -1;
            }
        }

        private async void repositoryItemButtonEditItem_Click(object sender, EventArgs e)
        {
            // The focused row is the one whose item button was clicked.
            var handle = gridViewPositions.FocusedRowHandle;
            var index = gridViewPositions.ViewRowHandleToDataSourceIndex(handle);

            // The focused view row is mapped to a data-source index, because the grid is sorted by
            // PositionOrder and view order can differ from list order.
            var position = (positionsBindingSource.DataSource as List<PurchaseDocumentPositionDto>)[index];

            // The picker returns a pair: Item1 holds a material and Item2 a service item. A null
            // result means the pick was cancelled, and the row is left unchanged.
            var dto = await GetMaterialOrServiceItem();

            if (dto == null)
            {
                return;
            }

            // The name handler is detached while the name is filled in from the picked item.
            // Otherwise setting the name would clear the material or service that was just
            // assigned.
            this.repositoryItemTextEditName.EditValueChanged -= this.repositoryItemTextEditName_EditValueChanged;
            // If both parts of the pair were set, the material would win, because it is checked
            // first.
            if (dto.Item1 != null)
            {
                var materialDto = dto.Item1;
                // The other reference is cleared, so the unbound column shows a single kind of
                // item.
                position.ServiceItem = null;
                position.Material = materialDto;
                position.Name = materialDto.Name;
                // A picked item resets the row to one unit at the item's own price, unit and tax
                // rate.
                position.Quantity = 1;
                position.MeasurementUnit = materialDto.Unit;
                position.NetUnitPriceInCurrency = materialDto.NetUnitPrice;
                position.TaxRate = materialDto.TaxRate;
            }
            else if (dto.Item2 != null)
            {
                var serviceItemDto = dto.Item2;
                position.Material = null;
                position.ServiceItem = serviceItemDto;
                position.Name = serviceItemDto.Name;
                position.Quantity = 1;
                position.MeasurementUnit = serviceItemDto.MeasurementUnit;
                position.NetUnitPriceInCurrency = serviceItemDto.NetUnitPrice;
                position.TaxRate = serviceItemDto.TaxRate;
            }

            // The net unit price column is passed, so neither typed-total branch in
            // RecalculatePositions runs. The row's prices then decide its totals.
            RecalculatePositions(handle, colSingleUnitPriceInCurrency.Name);
            gridViewPositions.RefreshRow(handle);
            // The footer totals are rebuilt, because the line values of this row may have changed.
            gridViewPositions.UpdateTotalSummary();
            // The name handler is attached again only after all fields have been set and
            // recalculated.
            this.repositoryItemTextEditName.EditValueChanged += this.repositoryItemTextEditName_EditValueChanged;
        }

        private async void IssueDateChanged(object sender, EventArgs ev)
        {
            // EditValueChanged is raised here with DevExpress ChangingEventArgs, so the old and
            // new dates are both available.
            var e = (ChangingEventArgs) ev;

            // The new value is cast directly to DateTime, while the old one may be null when no
            // date was set before.
            var issueDate = (DateTime) e.NewValue;
            var previousDate = (DateTime?) e.OldValue;

            // The exchange-rate date follows the issue date and is set to the previous working day
            // as reported by the server.
            dateEditExchangeRateDate.EditValue =
                DataSource.ExchangeRateDate =
                    await ClientProvider.Provide<IHelperClient>().PreviousWorkingDay(issueDate);

            var serviceDate = dateEditServiceTime.DateTime;
            // The service date moves with the issue date only while the two were equal. A service
            // date set separately is left alone.
            if (serviceDate == previousDate)
            {
                // Example: with issue and service both on 1 March, moving the issue date to 5
                // March moves the service date to 5 March. A service date of 3 March would stay
                // where it is.
                dateEditServiceTime.DateTime = DataSource.ServiceTime = issueDate;
            }

            // The payment-days handler is detached so that rewriting the day count does not move
            // the payment date again.
            textEditPaymentDays.EditValueChanged -= this.PaymentDaysChanged;
            // Example: with a payment date of 31 March and a new issue date of 1 March, the day
            // count becomes 30.
            textEditPaymentDays.Text = (dateEditPaymentTime.DateTime.Date - issueDate.Date).Days.ToString();
            textEditPaymentDays.EditValueChanged += this.PaymentDaysChanged;

            // After the issue date changes, the payment date is limited to 180 days before or
            // after it.
            dateEditPaymentTime.Properties.MinValue = issueDate.AddDays(-180);
            // Example: for an issue date of 1 March, payment dates outside 180 days before or
            // after that date are outside the range the date editor allows.
            dateEditPaymentTime.Properties.MaxValue = issueDate.AddDays(180);
        }

        private async void CurrencyChanged(object sender, EventArgs e)
        {
            // Both currency lookups share this handler. Nothing happens until a currency and an
            // exchange-rate date are both set.
            var currency = (sender as LookUpEdit).EditValue as CurrencyDto;
            if (currency == null)
            {
                return;
            }

            if (!DataSource.ExchangeRateDate.HasValue)
            {
                return;
            }

            // The rate is looked up for the date already stored on the document.
            await SetExchangeRate(currency, DataSource.ExchangeRateDate.Value);
        }

        /// <summary>
        /// This handler also runs when IssueDateChanged sets the exchange-rate date, so a new issue
        /// date leads to a rate lookup for the current currency.
        /// </summary>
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

            // Only the date part is used, so the time of day has no effect on which rate is found.
            var date = dateEditExchangeRateDate.DateTime.Date;
            await SetExchangeRate(DataSource.Currency, date);
        }

        /// <summary>
        /// Looks up the rate for one currency symbol and date and writes it to both the editor and
        /// DataSource. If no rate exists, it can offer an import once, then looks the rate up
        /// again.
        /// </summary>
        private async Task SetExchangeRate(CurrencyDto currency, DateTime currencyDate)
        {
            // Dates before 1990 are ignored, which also skips the empty DateTime default.
            if (currencyDate < new DateTime(1990, 1, 1))
            {
                return;
            }
            
            ExchangeRateDto rate = null;

            rate = await ClientProvider.Provide<IExchangeRateClient>()
                .ExchangeRate(currency.Symbol, currencyDate);

            // A missing rate always leaves ExchangeRate at 0 and keeps the previous
            // ExchangeDetails text.
            if (rate == null)
            {
                // The import question is asked at most once for the life of this view. Later
                // missing rates simply set the rate to 0.
                if (_importQuestionDone)
                {
                    textEditExchangeRate.EditValue =
                        DataSource.ExchangeRate = 0;
                    return;
                }

                // The flag is set before the question is shown, so the question is not repeated
                // even when the user declines.
                _importQuestionDone = true;

                var result =
                    MessageBoxHelper.Question(
                        string.Format(Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol,
                            currencyDate));
                if (result == DialogResult.Yes)
                {
                    // The import runs on the server, and the lookup below then checks whether it
                    // produced a rate for this date.
                    await ClientProvider.Provide<IExchangeRateClient>()
                        .Import();

                    // After an import the rate is fetched again. If it is still missing, the rate
                    // is set to 0 and the user is told how to add one by hand.
                    rate = await ClientProvider.Provide<IExchangeRateClient>()
                        .ExchangeRate(currency.Symbol, currencyDate);
                    if (rate == null)
                    {
                        // The message combines the missing rate, a hint about non-working days,
                        // and where a rate can be added by hand.
                        MessageBoxHelper.Info(
                            string.Format(Messages.ThereIsStillNoCourse0For1, currency.Symbol, currencyDate) +
                            Messages.CheckIfTheSelectedDayIsNonWorking + Messages.YouCanManuallyAddACourseForAGivenDayInSettingsExchangeRates);
                        textEditExchangeRate.EditValue =
                            DataSource.ExchangeRate = 0;
                    }
                    else
                    {
                        textEditExchangeRate.EditValue =
                            DataSource.ExchangeRate = rate.Rate;
                        // The rate's source is stored together with the rate, so the document
                        // records where the value came from.
                        textEditExchangeSource.EditValue = DataSource.ExchangeDetails = rate.Source;
                    }
                }
                else
                {
                    textEditExchangeRate.EditValue =
                        DataSource.ExchangeRate = 0;
                }
            }
            else
            {
                textEditExchangeRate.EditValue =
                    DataSource.ExchangeRate = rate.Rate;
                textEditExchangeSource.EditValue = DataSource.ExchangeDetails = rate.Source;
            }
        }

        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            // While an existing document is being edited, the numbering scheme does not reapply
            // its settings.
            if (EditingMode)
            {
                return;
            }

            // The cast gives null when no scheme is selected, and then nothing is changed.
            var documentNumberDto = lookUpEditDefinition.EditValue as DocumentNumberDto;

            if (documentNumberDto != null)
            {
                // Choosing a numbering scheme copies its calculation types, host buttons and, if
                // it has one, its currency into the document.
                var setting = await ClientProvider.Provide<IDocumentNumberClient>()
                    .GetSetting(documentNumberDto.Id);
                // Setting these lookups raises their change handlers, which recalculate every row
                // under the new calculation types.
                lookUpEditPositionAmountCalculationType.EditValue =
                    DataSource.PositionAmountCalculationType = setting.PositionAmountCalculationType;

                lookUpEditDocumentCalculationType.EditValue =
                    DataSource.DocumentSumCalculationType = setting.DocumentSumCalculationType;

                // The host's buttons are set from the scheme's settings.
                await Host.ApplyButtonList(setting.HostButtons);

                if (setting.Currency != null)
                {
                    // Both currency editors are bound to the same Currency property and are set
                    // together so they agree.
                    lookupEditCurrency1.EditValue = lookUpEditCurrency2.EditValue =
                        DataSource.Currency = setting.Currency;
                }

                // Which price columns can be edited depends on the position calculation type, so
                // the rows are refreshed after it changes.
                gridViewPositions.RefreshData();
            }
        }

        private async void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            // The dialog opens with the scheme that is currently selected.
            var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            try
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the scheme list is loaded again, so schemes added or changed in the
                    // dialog appear in the lookup.
                    bindingSourceDocumentNumbers.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Purchase_document);
                }
            }
            finally
            {
                // The dialog is disposed even if reloading the list throws.
                form?.Dispose();
            }
        }

    

        private async void lookUpEditPaymentWay_EditValueChanged(object sender, EventArgs e)
        {
            // Looks for the host's Accept button, the one the payment way checks or unchecks.
            var button = Host.Buttons.FirstOrDefault(x => x.EditViewHostAction == EditViewHostAction.Accept);

            if (button == null)
            {
                return;
            }

            // The payment details field can be edited only for a transfer.
            textEditPaymentDetails.Enabled = (PaymentWay) lookUpEditPaymentWay.EditValue == PaymentWay.Transfer;

            // Cash payment checks the host's Accept button, and every other payment way unchecks
            // it. If there is no Accept button, nothing here changes, not even the details field.
            if ((PaymentWay) lookUpEditPaymentWay.EditValue == PaymentWay.Cash)
            {
                button.Checked = true;
            }
            else
            {
                button.Checked = false;
            }

            // Only the changed Accept button is passed back to the host to apply.
            await Host.ApplyButtonList(new List<EditViewHostButton> {button});
        }

        /// <summary>
        /// Before saving, PositionOrder is rewritten as 0, 1, 2… in the order the rows are shown,
        /// so moves and insertions are saved as displayed.
        /// </summary>
        private void UpdateOrder()
        {
            // Example: if the shown rows come from list indexes 2, 0 and 1, those list items get
            // PositionOrder 0, 1 and 2.
            for (var i = 0; i < gridViewPositions.RowCount; i++)
            {
                // Maps view row i to its index in the data source, because the list order can
                // differ from the order the grid shows.
                var index = gridViewPositions.GetDataSourceRowIndex(i);
                (positionsBindingSource[index] as PurchaseDocumentPositionDto).PositionOrder = i;
            }
        }

        private void simpleButtonMoveDown_Click(object sender, EventArgs e)
        {
            // The resulting order is written into PositionOrder by UpdateOrder when the document
            // is saved or updated.
            this.GridMoveDown<PurchaseDocumentPositionDto>(gridViewPositions, positionsBindingSource);
        }

        private void simpleButtonMoveUp_Click(object sender, EventArgs e)
        {
            this.GridMoveUp<PurchaseDocumentPositionDto>(gridViewPositions, positionsBindingSource);
        }

        /// <summary>
        /// Computes the footer totals for the gross, net and tax columns from the current
        /// positions, grouped by tax rate, and stores them on DataSource as well.
        /// </summary>
        private void gridViewPositions_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // The summary item's Tag selects the total: 1 is gross, 2 is net, 3 is tax. Any other
            // value shows 0.
            var type = Convert.ToInt32((e.Item as GridColumnSummaryItem)?.Tag);

            void RecalculateDocumentSum()
            {
                // With no positions, the totals keep their previous values.
                var positions = positionsBindingSource.DataSource as ICollection<PurchaseDocumentPositionDto>;
                if (positions == null || positions.Count == 0)
                {
                    return;
                }

                // Positions are grouped by tax-rate object reference. Rows with no rate are
                // dropped, so they never count toward any total.
                var taxRates = positions.Select(x => x.TaxRate).Distinct().ToList();
                // After Distinct there is at most one null entry, so a single Remove is enough to
                // drop it.
                taxRates.Remove(null);

                // Each total starts from zero and adds one amount per tax-rate group. Example: two
                // groups with gross amounts of 10.00 and 20.00 give a gross total of 30.00.
                DataSource.GrossValueInCurrency = 0;
                foreach (var rate in taxRates)
                {
                    DataSource.GrossValueInCurrency +=
                        DocumentCountHelper
                            .CountGrossDocumentSum(GetUnifiedPositions(positions, rate),
                                DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType, rate.Value);
                }

                DataSource.NetValueInCurrency = 0;
                foreach (var rate in taxRates)
                {
                    DataSource.NetValueInCurrency +=
                        DocumentCountHelper
                            .CountNettoDocumentSum(GetUnifiedPositions(positions, rate),
                                DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType, rate.Value);
                }

                DataSource.TaxValueInCurrency = 0;
                foreach (var rate in taxRates)
                {
                    DataSource.TaxValueInCurrency +=
                        DocumentCountHelper
                            .CountTaxValueDocumentSum(GetUnifiedPositions(positions, rate),
                                DataSource.DocumentSumCalculationType, DataSource.PositionAmountCalculationType, rate.Value);
                }
            }

            IList<DocumentCountHelper.UnifiedPosition> GetUnifiedPositions(ICollection<PurchaseDocumentPositionDto> positions, TaxRateDto taxRate)
            {
                // Rows are matched by reference to the rate instance, so positions must share
                // TaxRateDto objects from one list to fall into the same group.
                return positions.Where(x => x.TaxRate == taxRate).Select(pos => new DocumentCountHelper.UnifiedPosition
                {
                    SingleUnitPrice = pos.NetUnitPriceInCurrency,
                    Quantity = pos.Quantity,
                    SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency
                }).ToList();
            }

            // Totals are rebuilt once in the Calculate pass and only published in the Finalize
            // pass. All three summary items read the same DataSource fields.
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Calculate is raised once per row for each summary item. Each rebuild starts from
                // zero, so repeating it leaves the same totals.
                RecalculateDocumentSum();
            }

            if (e.SummaryProcess != CustomSummaryProcess.Finalize)
            {
                return;
            }

            switch (type)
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
                default:
                    e.TotalValue = 0;
                    break;
            }
        }

        private void gridViewPositions_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Starting from a cancelled editor means any column not listed below is read-only.
            e.Cancel = true;
            var focusedColumn = gridViewPositions.FocusedColumn;
            // Editors are cancelled by default and re-enabled per column. Only the price columns
            // that match the calculation type (gross or net) can be edited, plus the name,
            // quantity, tax rate, item and unit columns.
            if (focusedColumn.Name == colSingleUnitPriceGrossInCurrency.Name || focusedColumn.Name == colSumGrossInCurrency.Name)
            {
                if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.GrossAmount)
                {
                    e.Cancel = false;
                }
            }

            if (focusedColumn.Name == colSingleUnitPriceInCurrency.Name || focusedColumn.Name == colSumNetInCurrency.Name)
            {
                if (DataSource.PositionAmountCalculationType == PositionAmountCalculationType.NetAmount)
                {
                    e.Cancel = false;
                }
            }

            // The quantity column can be edited under both calculation types.
            if (focusedColumn.Name == colPlannedQuantity.Name)
            {
                e.Cancel = false;
            }

            if (focusedColumn.Name == colName.Name)
            {
                e.Cancel = false;
            }

            if (focusedColumn.Name == colTaxRate.Name)
            {
                e.Cancel = false;
            }

            // The item column holds the picker button, so it must open an editor for the button to
            // be clicked.
            if (focusedColumn.Name == colMaterialService.Name)
            {
                e.Cancel = false;
            }

            if (focusedColumn.Name == colUnit.Name)
            {
                e.Cancel = false;
            }
        }

        private void gridViewPositions_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The focused column is read from the view that raised the event.
            var grid = sender as GridView;
            // Negative values are rejected only for quantity and unit prices typed in the grid.
            // Reversal rows get their negative quantity in code, not through this editor.
            if (grid.FocusedColumn != colPlannedQuantity && grid.FocusedColumn != colSingleUnitPriceInCurrency && grid.FocusedColumn != colSingleUnitPriceGrossInCurrency)
            {
                return;
            }

            // A null value converts to 0, which passes the check.
            var value = Convert.ToDecimal(e.Value);

            if (value >= 0)
            {
                return;
            }

            // The editor rejects the value and shows the message until a value of zero or more is
            // entered.
            e.Valid = false;
            e.ErrorText = ErrorMessages.The_value_of_this_field_cannot_be_less_than_zero;
        }


        /// <summary>
        /// Recalculates all rows after the position calculation type changes, then refreshes the
        /// grid.
        /// </summary>
        private void lookUpEditPositionAmountCalculationType_EditValueChanged(object sender, EventArgs e)
        {
            // Changing either calculation type recalculates every row from its net unit price.
            for (var i = 0; i < gridViewPositions.RowCount; i++)
            {
                RecalculatePositions(i, colSingleUnitPriceInCurrency.Name);
            }

            // The rows are redrawn, so the recalculated values appear.
            gridViewPositions.RefreshData();
        }

        /// <summary>
        /// A change of the document calculation type reruns the same per-row recalculation, and the
        /// footer totals follow after the refresh.
        /// </summary>
        private void lookUpEditDocumentCalculationType_EditValueChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < gridViewPositions.RowCount; i++)
            {
                RecalculatePositions(i, colSingleUnitPriceInCurrency.Name);
            }

            gridViewPositions.RefreshData();
        }

        /// <summary>
        /// Days are counted from the issue date. Example: issue date 1 March plus 14 days gives a
        /// payment date of 15 March. Text that does not parse leaves the payment date unchanged.
        /// </summary>
        private void PaymentDaysChanged(object sender, EventArgs e)
        {
            // Parsing is culture-dependent, and a day count may be negative, which moves the
            // payment date before the issue date.
            if (int.TryParse(textEditPaymentDays.Text, out var days))
            {
                // Detaching the date handler stops the two handlers from updating each other in a
                // loop.
                dateEditPaymentTime.EditValueChanged -= dateEditPaymentTime_EditValueChanged;
                // The date is counted from the issue date stored on DataSource, not read from the
                // issue-date editor.
                dateEditPaymentTime.DateTime = DataSource.PaymentTime = DataSource.IssueTime.AddDays(days);
                dateEditPaymentTime.EditValueChanged += dateEditPaymentTime_EditValueChanged;
            }
        }

        private void dateEditPaymentTime_EditValueChanged(object sender, EventArgs e)
        {
            // The cast expects DevExpress ChangingEventArgs, as in IssueDateChanged.
            var date = (DateTime?) ((ChangingEventArgs) e).NewValue;
            
            textEditPaymentDays.EditValueChanged -= this.PaymentDaysChanged;
            // The inverse of the payment-days handler: the number of whole days between the
            // payment date and the issue date, which may be negative.
            textEditPaymentDays.Text = (date.Value.Date - dateEditIssueDate.DateTime.Date).Days.ToString();
            textEditPaymentDays.EditValueChanged += this.PaymentDaysChanged;
        }

        /// <summary>
        /// Typing a name by hand detaches the row from its material or service item.
        /// </summary>
        private void repositoryItemTextEditName_EditValueChanged(object sender, EventArgs e)
        {
            var rowHandle = gridViewPositions.FocusedRowHandle;
            var collection = positionsBindingSource.DataSource as ICollection<PurchaseDocumentPositionDto>;
            // The focused view row is mapped to its list index, because the grid is sorted by
            // PositionOrder.
            var position = collection.ToList()[gridViewPositions.ViewRowHandleToDataSourceIndex(rowHandle)];
            position.Material = null;
            position.ServiceItem = null;
            // Clearing the unbound cell removes the Material or Service text. The CellValueChanged
            // handler skips recalculation for this column.
            this.gridViewPositions.SetRowCellValue(rowHandle, this.colMaterialService, null);
        }

        /// <summary>
        /// Supplies the text of the unbound item column from the list row behind each grid row.
        /// </summary>
        private void gridViewPositions_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var positionsDataSource = positionsBindingSource.DataSource as List<PurchaseDocumentPositionDto>;
            if (e.Column == this.colMaterialService)
            {
                // ListSourceRowIndex is an index into the list, not a view row. The unbound column
                // shows Material or Service depending on which reference is set.
                var position = positionsDataSource[e.ListSourceRowIndex];
                if (position.Material != null)
                {
                    e.Value = Captions.Material;
                    return;
                }
                    
                if (position.ServiceItem != null)
                {
                    e.Value = Captions.Service;
                    return;
                }

                // A row with neither a material nor a service item shows an empty cell.
                e.Value = null;

            }
        }
        
        private void treeListLookUpEdit1_Properties_CustomDisplayText(object sender,
            DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Empty values keep the editor's default text.
            if (ReferenceEquals(e.Value, DBNull.Value) || e.Value == null)
            {
                return;
            }

            // Expense types appear as a full path when the list is loaded. If the path cannot be
            // built, the name is shown with a removed note.
            var list = bindingSourceExpenseTypes.DataSource as IList<ExpenseTypeDto>;
            if (list == null)
            {
                e.DisplayText = ((ExpenseTypeDto) e.Value).Name;
                return;
            }

            try
            {
                // The path joins the names from the root down to the chosen type, separated by "
                // -> ".
                e.DisplayText = ExpenseTypeHelper.GeneratePath(list, ((ExpenseTypeDto) e.Value).Id, " -> ");
            }
            catch (InvalidOperationException)
            {
                e.DisplayText = ((ExpenseTypeDto) e.Value).Name + "  (" + Resources.Messages.Removed + ")";
            }
        }

        private void disabledCellEvents1_ProcessingCell(object sender, ProcessCellEventArgs e)
        {
            // A cell is disabled only when the "[Quantity] < 0" rule matched and the view is in
            // correction mode. Outside correction mode, negative rows stay editable.
            e.Disabled = this.CorrectMode && e.Disabled;
        }

        /// <summary>
        /// Recalculates one grid row. columnName says which value the user typed, so that value is
        /// kept and the others are derived from it.
        /// </summary>
        private void RecalculatePositions(int rowPositions, string columnName)
        {
            // rowPositions is a view row handle, so the row is read through the grid and not by
            // list index.
            var position = gridViewPositions.GetRow(rowPositions) as PurchaseDocumentPositionDto;
            // A position without a tax rate is left as it is, because every formula below needs
            // the rate.
            if (position.TaxRate == null)
            {
                // Rows without a rate keep their stored values until a tax rate is chosen and the
                // row is recalculated again.
                return;
            }

            // In net mode the net unit price drives the row. In gross mode the gross unit price or
            // the gross total drives it.
            switch (DataSource.PositionAmountCalculationType)
            {
                case PositionAmountCalculationType.NetAmount:
                    if (columnName == this.colSumNetInCurrency.Name && position.Quantity != 0)
                    {
                        // When the net line total was typed, the unit price is derived from it.
                        // Example: a total of 10.00 over 3 units gives 3.333…, rounded away from
                        // zero to 3.33. With a quantity of zero the unit price is kept as it is.
                        var singleUnitPriceNetto = position.NetValueInCurrency / position.Quantity;
                        position.NetUnitPriceInCurrency = Math.Round(singleUnitPriceNetto, 2, MidpointRounding.AwayFromZero);
                    }

                    // With a quantity of 1, the gross unit price is computed with the same helper
                    // as the gross line total.
                    position.GrossUnitPriceInCurrency =
                        DocumentCountHelper.CountGrossSumPosition(position.NetUnitPriceInCurrency, 1, position.TaxRate.Value, DataSource.PositionAmountCalculationType);

                    // The gross line total is computed from the net unit price and the quantity,
                    // so in net mode it follows the net price and is not taken from a typed gross
                    // value.
                    position.GrossValueInCurrency =
                        DocumentCountHelper.CountGrossSumPosition(position.NetUnitPriceInCurrency, position.Quantity,
                            position.TaxRate.Value, DataSource.PositionAmountCalculationType);
                    break;
                case PositionAmountCalculationType.GrossAmount:
                    if (columnName == this.colSumGrossInCurrency.Name && position.Quantity != 0)
                    {
                        // When the gross line total was typed, the gross unit price comes from it.
                        // Example: 10.00 over 4 units gives 2.50, and the net unit price is then
                        // derived from that gross price.
                        var singleUnitPriceBrutto = position.GrossValueInCurrency / position.Quantity;
                        // The net unit price is derived from the unrounded gross unit price, and
                        // only the stored gross unit price is rounded.
                        position.NetUnitPriceInCurrency =
                            DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(singleUnitPriceBrutto, position.TaxRate.Value);

                        position.GrossUnitPriceInCurrency = Math.Round(singleUnitPriceBrutto, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Any other edit in gross mode takes the rounded gross unit price as the
                        // source, derives the net price from it, and multiplies to get the gross
                        // line total. Example: 2.345 rounds to 2.35, and 2.35 × 2 units = 4.70.
                        position.NetUnitPriceInCurrency =
                            DocumentCountHelper.CountSingleUnitPriceNetFromBrutto(
                                Math.Round(position.GrossUnitPriceInCurrency, 2, MidpointRounding.AwayFromZero), position.TaxRate.Value);

                        // The product is not rounded here.
                        position.GrossValueInCurrency = position.GrossUnitPriceInCurrency * position.Quantity;
                    }

                    break;
                default:
                    // Only net-based and gross-based calculation are handled. Any other value of
                    // the enum stops recalculation here.
                    throw new ArgumentOutOfRangeException();
            }

            // Net and tax line values are always recomputed last, after the branch above has fixed
            // the unit prices and the gross total.
            position.NetValueInCurrency = DocumentCountHelper.CountNettoPositionSum(position.NetUnitPriceInCurrency,
                position.GrossUnitPriceInCurrency, position.Quantity,
                DataSource.PositionAmountCalculationType,
                position.TaxRate.Value);

            // Tax is computed last, from the gross total and the net value that were just derived.
            position.TaxValueInCurrency = DocumentCountHelper.CountTaxPositionSum(position.GrossValueInCurrency,
                position.TaxRate.Value,
                DataSource.PositionAmountCalculationType, position.NetValueInCurrency);
        }


        /// <summary>
        /// Every amount cell edit lands here and recalculates its row, using the edited column's
        /// name to decide which value to keep.
        /// </summary>
        private void gridViewPositions_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Name, unit and item edits do not change any amounts, so they skip recalculation.
            if (e.Column == this.colMaterialService || e.Column == this.colName || e.Column == this.colUnit)
            {
                return;
            }

            // Passing the column name lets RecalculatePositions keep a typed net or gross total
            // and derive the unit price from it.
            this.RecalculatePositions(e.RowHandle, e.Column.Name);
            // Only the edited row is redrawn. The footer totals are rebuilt by the grid's summary
            // pass.
            this.gridViewPositions.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// The components container holds the binding sources and the behaviour components created
        /// in InitializeComponent, so disposing it releases them with the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the bindings. Header editors bind EditValue to DataSource
        /// properties through defaultBindingSource, and grid columns bind to position fields by
        /// name. The grid is sorted by PositionOrder with user sorting and grouping turned off, and
        /// the rule "[Quantity] &lt; 0" feeds the disabled-cell behaviour. Both currency lookups
        /// bind to Currency and share CurrencyChanged. The payment-days box and the supplier memo
        /// have no data binding and are filled by handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseDocumentEditView));
            DevExpress.Utils.AppearanceObject disabledCellAppearance = new DevExpress.Utils.AppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditProforma = new DevExpress.XtraEditors.CheckEdit();
            this.treeListLookUpEditExpenseType = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.bindingSourceExpenseTypes = new System.Windows.Forms.BindingSource(this.components);
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditPaymentDetails = new DevExpress.XtraEditors.TextEdit();
            this.textEditPaymentDays = new DevExpress.XtraEditors.TextEdit();
            this.dateEditServiceTime = new DevExpress.XtraEditors.DateEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEditSupplierDetails = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEditPaymentWay = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditPaymentTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.lookupEditCurrency1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.positionsGridGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMaterialService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditInvoiceItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSingleUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValueInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumGrossInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceGrossInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditDocumentCalculationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditPositionAmountCalculationType = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditExchangeSource = new DevExpress.XtraEditors.TextEdit();
            this.dateEditExchangeRateDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditCurrency2 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.behaviorManagerDisabled = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.disabledCellEvents1 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProforma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditExpenseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpenseTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).BeginInit();
            this.documentGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSupplierDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCurrency1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).BeginInit();
            this.positionsGridGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInvoiceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPositionAmountCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManagerDisabled)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditProforma);
            this.layoutControl1.Controls.Add(this.treeListLookUpEditExpenseType);
            this.layoutControl1.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl1.Controls.Add(this.documentGroupControl);
            this.layoutControl1.Controls.Add(this.positionsGridGroupControl);
            this.layoutControl1.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(955, 458, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // checkEditProforma
            // 
            this.checkEditProforma.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IsProforma", true));
            resources.ApplyResources(this.checkEditProforma, "checkEditProforma");
            this.checkEditProforma.Name = "checkEditProforma";
            this.checkEditProforma.Properties.Caption = resources.GetString("checkEditProforma.Properties.Caption");
            this.checkEditProforma.StyleController = this.layoutControl1;
            // 
            // treeListLookUpEditExpenseType
            // 
            this.treeListLookUpEditExpenseType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExpenseType", true));
            resources.ApplyResources(this.treeListLookUpEditExpenseType, "treeListLookUpEditExpenseType");
            this.treeListLookUpEditExpenseType.Name = "treeListLookUpEditExpenseType";
            this.treeListLookUpEditExpenseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEditExpenseType.Properties.Buttons"))))});
            this.treeListLookUpEditExpenseType.Properties.DataSource = this.bindingSourceExpenseTypes;
            this.treeListLookUpEditExpenseType.Properties.NullText = resources.GetString("treeListLookUpEditExpenseType.Properties.NullText");
            this.treeListLookUpEditExpenseType.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.treeListLookUpEditExpenseType.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.treeListLookUpEdit1_Properties_CustomDisplayText);
            this.treeListLookUpEditExpenseType.StyleController = this.layoutControl1;
            // 
            // bindingSourceExpenseTypes
            // 
            this.bindingSourceExpenseTypes.DataSource = typeof(ZalmeMex.ServiceInterfaces.PurchaseService.ExpenseTypeDto);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName1});
            this.treeListLookUpEdit1TreeList.KeyFieldName = "Id";
            resources.ApplyResources(this.treeListLookUpEdit1TreeList, "treeListLookUpEdit1TreeList");
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.Editable = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableColumnMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableFooterMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            resources.ApplyResources(this.colName1, "colName1");
            // 
            // lookUpEditDefinition
            // 
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.lookUpEditDefinition, "lookUpEditDefinition");
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDefinition.Properties.Buttons"))))});
            this.lookUpEditDefinition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDefinition.Properties.Columns"), resources.GetString("lookUpEditDefinition.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDefinition.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDefinition.Properties.Columns3"))), resources.GetString("lookUpEditDefinition.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDefinition.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDefinition.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDefinition.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDefinition.Properties.Columns8"))))});
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl1;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // simpleButtonNumeration
            // 
            this.simpleButtonNumeration.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Settings16;
            resources.ApplyResources(this.simpleButtonNumeration, "simpleButtonNumeration");
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl1;
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // documentNumberTextEdit
            // 
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Number", true));
            resources.ApplyResources(this.documentNumberTextEdit, "documentNumberTextEdit");
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl1;
            // 
            // documentGroupControl
            // 
            this.documentGroupControl.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.documentGroupControl, "documentGroupControl");
            this.documentGroupControl.Name = "documentGroupControl";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.textEditPaymentDetails);
            this.layoutControl2.Controls.Add(this.textEditPaymentDays);
            this.layoutControl2.Controls.Add(this.dateEditServiceTime);
            this.layoutControl2.Controls.Add(this.textEdit1);
            this.layoutControl2.Controls.Add(this.memoEditSupplierDetails);
            this.layoutControl2.Controls.Add(this.lookUpEditPaymentWay);
            this.layoutControl2.Controls.Add(this.dateEditPaymentTime);
            this.layoutControl2.Controls.Add(this.dateEditIssueDate);
            this.layoutControl2.Controls.Add(this.lookupEditCurrency1);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // textEditPaymentDetails
            // 
            this.textEditPaymentDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PaymentWayDetails", true));
            resources.ApplyResources(this.textEditPaymentDetails, "textEditPaymentDetails");
            this.textEditPaymentDetails.Name = "textEditPaymentDetails";
            this.textEditPaymentDetails.StyleController = this.layoutControl2;
            // 
            // textEditPaymentDays
            // 
            resources.ApplyResources(this.textEditPaymentDays, "textEditPaymentDays");
            this.textEditPaymentDays.Name = "textEditPaymentDays";
            this.textEditPaymentDays.Properties.Mask.EditMask = resources.GetString("textEditPaymentDays.Properties.Mask.EditMask");
            this.textEditPaymentDays.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPaymentDays.Properties.Mask.MaskType")));
            this.textEditPaymentDays.StyleController = this.layoutControl2;
            this.textEditPaymentDays.EditValueChanged += new System.EventHandler(this.PaymentDaysChanged);
            // 
            // dateEditServiceTime
            // 
            this.dateEditServiceTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceTime", true));
            resources.ApplyResources(this.dateEditServiceTime, "dateEditServiceTime");
            this.dateEditServiceTime.Name = "dateEditServiceTime";
            this.dateEditServiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditServiceTime.Properties.Buttons"))))});
            this.dateEditServiceTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditServiceTime.StyleController = this.layoutControl2;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl2;
            // 
            // memoEditSupplierDetails
            // 
            resources.ApplyResources(this.memoEditSupplierDetails, "memoEditSupplierDetails");
            this.memoEditSupplierDetails.Name = "memoEditSupplierDetails";
            this.memoEditSupplierDetails.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditSupplierDetails.Properties.Appearance.Font")));
            this.memoEditSupplierDetails.Properties.Appearance.Options.UseFont = true;
            this.memoEditSupplierDetails.Properties.ReadOnly = true;
            this.memoEditSupplierDetails.StyleController = this.layoutControl2;
            this.memoEditSupplierDetails.Click += new System.EventHandler(this.MemoEditSupplierDetailsClick);
            // 
            // lookUpEditPaymentWay
            // 
            this.lookUpEditPaymentWay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PaymentWay", true));
            resources.ApplyResources(this.lookUpEditPaymentWay, "lookUpEditPaymentWay");
            this.lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            this.lookUpEditPaymentWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPaymentWay.Properties.Buttons"))))});
            this.lookUpEditPaymentWay.StyleController = this.layoutControl2;
            this.lookUpEditPaymentWay.EditValueChanged += new System.EventHandler(this.lookUpEditPaymentWay_EditValueChanged);
            // 
            // dateEditPaymentTime
            // 
            this.dateEditPaymentTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PaymentTime", true));
            resources.ApplyResources(this.dateEditPaymentTime, "dateEditPaymentTime");
            this.dateEditPaymentTime.Name = "dateEditPaymentTime";
            this.dateEditPaymentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentTime.Properties.Buttons"))))});
            this.dateEditPaymentTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditPaymentTime.StyleController = this.layoutControl2;
            this.dateEditPaymentTime.EditValueChanged += new System.EventHandler(this.dateEditPaymentTime_EditValueChanged);
            // 
            // dateEditIssueDate
            // 
            this.dateEditIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueTime", true));
            resources.ApplyResources(this.dateEditIssueDate, "dateEditIssueDate");
            this.dateEditIssueDate.Name = "dateEditIssueDate";
            this.dateEditIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIssueDate.Properties.Buttons"))))});
            this.dateEditIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIssueDate.StyleController = this.layoutControl2;
            this.dateEditIssueDate.EditValueChanged += new System.EventHandler(this.IssueDateChanged);
            // 
            // lookupEditCurrency1
            // 
            this.lookupEditCurrency1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Currency", true));
            resources.ApplyResources(this.lookupEditCurrency1, "lookupEditCurrency1");
            this.lookupEditCurrency1.Name = "lookupEditCurrency1";
            this.lookupEditCurrency1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookupEditCurrency1.Properties.Buttons"))))});
            this.lookupEditCurrency1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookupEditCurrency1.Properties.Columns"), resources.GetString("lookupEditCurrency1.Properties.Columns1"), ((int)(resources.GetObject("lookupEditCurrency1.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookupEditCurrency1.Properties.Columns3"))), resources.GetString("lookupEditCurrency1.Properties.Columns4"), ((bool)(resources.GetObject("lookupEditCurrency1.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookupEditCurrency1.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookupEditCurrency1.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookupEditCurrency1.Properties.Columns8"))))});
            this.lookupEditCurrency1.Properties.DataSource = this.bindingSourceCurrency;
            this.lookupEditCurrency1.Properties.DisplayMember = "Symbol";
            this.lookupEditCurrency1.Properties.NullText = resources.GetString("lookupEditCurrency1.Properties.NullText");
            this.lookupEditCurrency1.StyleController = this.layoutControl2;
            this.lookupEditCurrency1.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem7,
            this.layoutControlItem18,
            this.layoutControlItem11});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(876, 156);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dateEditIssueDate;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dateEditPaymentTime;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(438, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.memoEditSupplierDetails;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(876, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit1;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dateEditServiceTime;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(438, 44);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lookupEditCurrency1;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lookUpEditPaymentWay;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(438, 100);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEditPaymentDays;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEditPaymentDetails;
            this.layoutControlItem11.Location = new System.Drawing.Point(438, 128);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(438, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new System.Drawing.Size(108, 13);
            // 
            // positionsGridGroupControl
            // 
            this.positionsGridGroupControl.Controls.Add(this.layoutControl4);
            resources.ApplyResources(this.positionsGridGroupControl, "positionsGridGroupControl");
            this.positionsGridGroupControl.Name = "positionsGridGroupControl";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControl);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.positionsBindingSource;
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridViewPositions;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemLookUpEditTax,
            this.repositoryItemCalcEditPrice,
            this.repositoryItemButtonEditInvoiceItem,
            this.repositoryItemTextEditName});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentPositionDto);
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            disabledCellAppearance.Options.UseBackColor = true;
            disabledCellAppearance.Options.UseFont = true;
            this.behaviorManagerDisabled.SetBehaviors(this.gridViewPositions, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.Behaviors.Common.DisabledCellBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.GridViewDisabledCellSource), "[Quantity] < 0", disabledCellAppearance, this.disabledCellEvents1)))});
            this.gridViewPositions.ColumnPanelRowHeight = 35;
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colMaterialService,
            this.colUnit,
            this.colPlannedQuantity,
            this.colSingleUnitPriceInCurrency,
            this.colTaxRate,
            this.colId,
            this.colPositionOrder,
            this.colUserComment,
            this.colTaxValueInCurrency,
            this.colSumNetInCurrency,
            this.colSumGrossInCurrency,
            this.colSingleUnitPriceGrossInCurrency});
            this.gridViewPositions.GridControl = this.gridControl;
            this.gridViewPositions.IndicatorWidth = 25;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPositions.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPositions.OptionsCustomization.AllowGroup = false;
            this.gridViewPositions.OptionsCustomization.AllowSort = false;
            this.gridViewPositions.OptionsView.ShowFooter = true;
            this.gridViewPositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPositions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPositionOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPositions.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridViewCustomDrawRowIndicator);
            this.gridViewPositions.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewPositions_CustomSummaryCalculate);
            this.gridViewPositions.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPositions_ShowingEditor);
            this.gridViewPositions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPositions_CellValueChanged);
            this.gridViewPositions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPositions_CustomUnboundColumnData);
            this.gridViewPositions.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewPositions_ValidatingEditor);
            // 
            // colName
            // 
            this.colName.ColumnEdit = this.repositoryItemTextEditName;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            resources.ApplyResources(this.colName, "colName");
            // 
            // repositoryItemTextEditName
            // 
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            this.repositoryItemTextEditName.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditName_EditValueChanged);
            // 
            // colMaterialService
            // 
            resources.ApplyResources(this.colMaterialService, "colMaterialService");
            this.colMaterialService.ColumnEdit = this.repositoryItemButtonEditInvoiceItem;
            this.colMaterialService.FieldName = "colMaterialService";
            this.colMaterialService.Name = "colMaterialService";
            this.colMaterialService.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMaterialService.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemButtonEditInvoiceItem
            // 
            resources.ApplyResources(this.repositoryItemButtonEditInvoiceItem, "repositoryItemButtonEditInvoiceItem");
            this.repositoryItemButtonEditInvoiceItem.Name = "repositoryItemButtonEditInvoiceItem";
            this.repositoryItemButtonEditInvoiceItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditInvoiceItem.Click += new System.EventHandler(this.repositoryItemButtonEditItem_Click);
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.colUnit.FieldName = "MeasurementUnit";
            this.colUnit.Name = "colUnit";
            // 
            // repositoryItemLookUpEditUnit
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditUnit, "repositoryItemLookUpEditUnit");
            this.repositoryItemLookUpEditUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditUnit.Buttons"))))});
            this.repositoryItemLookUpEditUnit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditUnit.Columns"), resources.GetString("repositoryItemLookUpEditUnit.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditUnit.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditUnit.Columns3"))), resources.GetString("repositoryItemLookUpEditUnit.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditUnit.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditUnit.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditUnit.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditUnit.Columns8"))))});
            this.repositoryItemLookUpEditUnit.DataSource = this.mesurementUnitBindingSource;
            this.repositoryItemLookUpEditUnit.DisplayMember = "Description";
            this.repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            // 
            // mesurementUnitBindingSource
            // 
            this.mesurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.ColumnEdit = this.repositoryItemTextEditQuantity;
            this.colPlannedQuantity.FieldName = "Quantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            // 
            // repositoryItemTextEditQuantity
            // 
            resources.ApplyResources(this.repositoryItemTextEditQuantity, "repositoryItemTextEditQuantity");
            this.repositoryItemTextEditQuantity.Mask.EditMask = resources.GetString("repositoryItemTextEditQuantity.Mask.EditMask");
            this.repositoryItemTextEditQuantity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditQuantity.Mask.MaskType")));
            this.repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditQuantity.Name = "repositoryItemTextEditQuantity";
            // 
            // colSingleUnitPriceInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceInCurrency, "colSingleUnitPriceInCurrency");
            this.colSingleUnitPriceInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Name = "colSingleUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemCalcEditPrice
            // 
            resources.ApplyResources(this.repositoryItemCalcEditPrice, "repositoryItemCalcEditPrice");
            this.repositoryItemCalcEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditPrice.Buttons"))))});
            this.repositoryItemCalcEditPrice.DisplayFormat.FormatString = "n2";
            this.repositoryItemCalcEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditPrice.Mask.EditMask = resources.GetString("repositoryItemCalcEditPrice.Mask.EditMask");
            this.repositoryItemCalcEditPrice.Name = "repositoryItemCalcEditPrice";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTax;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            // 
            // repositoryItemLookUpEditTax
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditTax, "repositoryItemLookUpEditTax");
            this.repositoryItemLookUpEditTax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditTax.Buttons"))))});
            this.repositoryItemLookUpEditTax.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTax.Columns"), resources.GetString("repositoryItemLookUpEditTax.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditTax.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditTax.Columns3"))), resources.GetString("repositoryItemLookUpEditTax.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditTax.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditTax.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditTax.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditTax.Columns8"))))});
            this.repositoryItemLookUpEditTax.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEditTax.DisplayMember = "Name";
            this.repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            // 
            // taxRateBindingSource
            // 
            this.taxRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colPositionOrder
            // 
            resources.ApplyResources(this.colPositionOrder, "colPositionOrder");
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.MinWidth = 25;
            this.colPositionOrder.Name = "colPositionOrder";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 25;
            this.colUserComment.Name = "colUserComment";
            // 
            // colTaxValueInCurrency
            // 
            resources.ApplyResources(this.colTaxValueInCurrency, "colTaxValueInCurrency");
            this.colTaxValueInCurrency.DisplayFormat.FormatString = "n2";
            this.colTaxValueInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValueInCurrency.FieldName = "TaxValueInCurrency";
            this.colTaxValueInCurrency.Name = "colTaxValueInCurrency";
            this.colTaxValueInCurrency.OptionsColumn.AllowEdit = false;
            this.colTaxValueInCurrency.OptionsColumn.ReadOnly = true;
            this.colTaxValueInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValueInCurrency.Summary"))), resources.GetString("colTaxValueInCurrency.Summary1"), resources.GetString("colTaxValueInCurrency.Summary2"), resources.GetString("colTaxValueInCurrency.Summary3"))});
            // 
            // colSumNetInCurrency
            // 
            resources.ApplyResources(this.colSumNetInCurrency, "colSumNetInCurrency");
            this.colSumNetInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSumNetInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNetInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNetInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNetInCurrency.Name = "colSumNetInCurrency";
            this.colSumNetInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNetInCurrency.Summary"))), resources.GetString("colSumNetInCurrency.Summary1"), resources.GetString("colSumNetInCurrency.Summary2"), resources.GetString("colSumNetInCurrency.Summary3"))});
            // 
            // colSumGrossInCurrency
            // 
            resources.ApplyResources(this.colSumGrossInCurrency, "colSumGrossInCurrency");
            this.colSumGrossInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSumGrossInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumGrossInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumGrossInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumGrossInCurrency.Name = "colSumGrossInCurrency";
            this.colSumGrossInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumGrossInCurrency.Summary"))), resources.GetString("colSumGrossInCurrency.Summary1"), resources.GetString("colSumGrossInCurrency.Summary2"), resources.GetString("colSumGrossInCurrency.Summary3"))});
            // 
            // colSingleUnitPriceGrossInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceGrossInCurrency, "colSingleUnitPriceGrossInCurrency");
            this.colSingleUnitPriceGrossInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceGrossInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceGrossInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceGrossInCurrency.FieldName = "GrossUnitPriceInCurrency";
            this.colSingleUnitPriceGrossInCurrency.Name = "colSingleUnitPriceGrossInCurrency";
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.simpleSeparator1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(876, 378);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControl;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 1);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(876, 377);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.simpleSeparator1.Size = new System.Drawing.Size(876, 1);
            this.simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl3.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl3.Controls.Add(this.simpleButtonRemove);
            this.panelControl3.Controls.Add(this.simpleButtonAdd);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // simpleButtonMoveUp
            // 
            resources.ApplyResources(this.simpleButtonMoveUp, "simpleButtonMoveUp");
            this.simpleButtonMoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveUp.ImageOptions.Image")));
            this.simpleButtonMoveUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.simpleButtonMoveUp_Click);
            // 
            // simpleButtonMoveDown
            // 
            resources.ApplyResources(this.simpleButtonMoveDown, "simpleButtonMoveDown");
            this.simpleButtonMoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveDown.ImageOptions.Image")));
            this.simpleButtonMoveDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.simpleButtonMoveDown_Click);
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.OnRemovePositionButtonClick);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.layoutControlItem23,
            this.layoutControlItem8,
            this.layoutControlItem19});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(904, 699);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.documentGroupControl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(884, 185);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(884, 407);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl3;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(884, 31);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.documentNumberTextEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButtonNumeration;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(803, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(81, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lookUpEditDefinition;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(352, 28);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.treeListLookUpEditExpenseType;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.checkEditProforma;
            this.layoutControlItem19.Location = new System.Drawing.Point(352, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(78, 28);
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageCurrency,
            this.xtraTabPageAttachment});
            // 
            // xtraTabPageBasic
            // 
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            resources.ApplyResources(this.xtraTabPageBasic, "xtraTabPageBasic");
            // 
            // xtraTabPageCurrency
            // 
            this.xtraTabPageCurrency.Controls.Add(this.layoutControl8);
            this.xtraTabPageCurrency.Name = "xtraTabPageCurrency";
            resources.ApplyResources(this.xtraTabPageCurrency, "xtraTabPageCurrency");
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.checkEdit2);
            this.layoutControl8.Controls.Add(this.checkEdit1);
            this.layoutControl8.Controls.Add(this.lookUpEditDocumentCalculationType);
            this.layoutControl8.Controls.Add(this.lookUpEditPositionAmountCalculationType);
            this.layoutControl8.Controls.Add(this.textEditExchangeSource);
            this.layoutControl8.Controls.Add(this.dateEditExchangeRateDate);
            this.layoutControl8.Controls.Add(this.textEditExchangeRate);
            this.layoutControl8.Controls.Add(this.lookUpEditCurrency2);
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ImportGoodsUnderSimplifiedProcedure", true));
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.StyleController = this.layoutControl8;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SplitPayment", true));
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.StyleController = this.layoutControl8;
            // 
            // lookUpEditDocumentCalculationType
            // 
            this.lookUpEditDocumentCalculationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DocumentSumCalculationType", true));
            resources.ApplyResources(this.lookUpEditDocumentCalculationType, "lookUpEditDocumentCalculationType");
            this.lookUpEditDocumentCalculationType.Name = "lookUpEditDocumentCalculationType";
            this.lookUpEditDocumentCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDocumentCalculationType.Properties.Buttons"))))});
            this.lookUpEditDocumentCalculationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDocumentCalculationType.Properties.Columns"), resources.GetString("lookUpEditDocumentCalculationType.Properties.Columns1"))});
            this.lookUpEditDocumentCalculationType.StyleController = this.layoutControl8;
            this.lookUpEditDocumentCalculationType.EditValueChanged += new System.EventHandler(this.lookUpEditDocumentCalculationType_EditValueChanged);
            // 
            // lookUpEditPositionAmountCalculationType
            // 
            this.lookUpEditPositionAmountCalculationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PositionAmountCalculationType", true));
            resources.ApplyResources(this.lookUpEditPositionAmountCalculationType, "lookUpEditPositionAmountCalculationType");
            this.lookUpEditPositionAmountCalculationType.Name = "lookUpEditPositionAmountCalculationType";
            this.lookUpEditPositionAmountCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPositionAmountCalculationType.Properties.Buttons"))))});
            this.lookUpEditPositionAmountCalculationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditPositionAmountCalculationType.Properties.Columns"), resources.GetString("lookUpEditPositionAmountCalculationType.Properties.Columns1"))});
            this.lookUpEditPositionAmountCalculationType.StyleController = this.layoutControl8;
            this.lookUpEditPositionAmountCalculationType.EditValueChanged += new System.EventHandler(this.lookUpEditPositionAmountCalculationType_EditValueChanged);
            // 
            // textEditExchangeSource
            // 
            this.textEditExchangeSource.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExchangeDetails", true));
            resources.ApplyResources(this.textEditExchangeSource, "textEditExchangeSource");
            this.textEditExchangeSource.Name = "textEditExchangeSource";
            this.textEditExchangeSource.StyleController = this.layoutControl8;
            // 
            // dateEditExchangeRateDate
            // 
            this.dateEditExchangeRateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExchangeRateDate", true));
            resources.ApplyResources(this.dateEditExchangeRateDate, "dateEditExchangeRateDate");
            this.dateEditExchangeRateDate.Name = "dateEditExchangeRateDate";
            this.dateEditExchangeRateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExchangeRateDate.Properties.Buttons"))))});
            this.dateEditExchangeRateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExchangeRateDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditExchangeRateDate.StyleController = this.layoutControl8;
            this.dateEditExchangeRateDate.EditValueChanged += new System.EventHandler(this.CurrencyDateChanged);
            // 
            // textEditExchangeRate
            // 
            this.textEditExchangeRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExchangeRate", true));
            resources.ApplyResources(this.textEditExchangeRate, "textEditExchangeRate");
            this.textEditExchangeRate.Name = "textEditExchangeRate";
            this.textEditExchangeRate.Properties.Mask.EditMask = resources.GetString("textEditExchangeRate.Properties.Mask.EditMask");
            this.textEditExchangeRate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditExchangeRate.Properties.Mask.MaskType")));
            this.textEditExchangeRate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditExchangeRate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditExchangeRate.StyleController = this.layoutControl8;
            // 
            // lookUpEditCurrency2
            // 
            this.lookUpEditCurrency2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Currency", true));
            resources.ApplyResources(this.lookUpEditCurrency2, "lookUpEditCurrency2");
            this.lookUpEditCurrency2.Name = "lookUpEditCurrency2";
            this.lookUpEditCurrency2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditCurrency2.Properties.Buttons"))))});
            this.lookUpEditCurrency2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditCurrency2.Properties.Columns"), resources.GetString("lookUpEditCurrency2.Properties.Columns1"))});
            this.lookUpEditCurrency2.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency2.Properties.DisplayMember = "Symbol";
            this.lookUpEditCurrency2.StyleController = this.layoutControl8;
            this.lookUpEditCurrency2.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.emptySpaceItem1,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem22,
            this.layout55,
            this.layoutControlItem25,
            this.layoutControlItem15,
            this.layoutControlItem17});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup8.Size = new System.Drawing.Size(904, 699);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lookUpEditCurrency2;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.TextSize = new System.Drawing.Size(285, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(884, 483);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEditExchangeRate;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(441, 28);
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.TextSize = new System.Drawing.Size(285, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dateEditExchangeRateDate;
            this.layoutControlItem33.Location = new System.Drawing.Point(441, 28);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(443, 28);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.TextSize = new System.Drawing.Size(285, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEditExchangeSource;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.TextSize = new System.Drawing.Size(285, 13);
            // 
            // layout55
            // 
            this.layout55.Control = this.lookUpEditPositionAmountCalculationType;
            this.layout55.Location = new System.Drawing.Point(0, 84);
            this.layout55.Name = "layout55";
            this.layout55.Size = new System.Drawing.Size(884, 28);
            this.layout55.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layout55, "layout55");
            this.layout55.TextSize = new System.Drawing.Size(285, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lookUpEditDocumentCalculationType;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.TextSize = new System.Drawing.Size(285, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEdit1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.checkEdit2;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(884, 28);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // xtraTabPageAttachment
            // 
            this.xtraTabPageAttachment.Name = "xtraTabPageAttachment";
            resources.ApplyResources(this.xtraTabPageAttachment, "xtraTabPageAttachment");
            // 
            // disabledCellEvents1
            // 
            this.disabledCellEvents1.ProcessingCell += new System.EventHandler<DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs>(this.disabledCellEvents1_ProcessingCell);
            // 
            // PurchaseDocumentEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PurchaseDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProforma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditExpenseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpenseTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).EndInit();
            this.documentGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSupplierDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCurrency1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).EndInit();
            this.positionsGridGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInvoiceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPositionAmountCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManagerDisabled)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for the binding sources and behaviour components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl documentGroupControl;
        private DevExpress.XtraEditors.GroupControl positionsGridGroupControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// The main view of the positions grid. Its row handles differ from list indexes because of
        /// the PositionOrder sort.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
        /// <summary>
        /// Bound to the Quantity field. Only this column is checked by the disabled-cell rule.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        /// <summary>
        /// An unbound string column whose text comes from
        /// gridViewPositions_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialService;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        /// <summary>
        /// The shared list of positions that the grid, the add and remove buttons, the summary and
        /// the save path all read.
        /// </summary>
        private System.Windows.Forms.BindingSource positionsBindingSource;
        /// <summary>
        /// Bound to NetUnitPriceInCurrency. Its name is also passed when recalculating a row from
        /// its unit price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceInCurrency;
        private System.Windows.Forms.BindingSource mesurementUnitBindingSource;
        private System.Windows.Forms.BindingSource taxRateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
        private DevExpress.XtraEditors.DateEdit dateEditPaymentTime;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPaymentWay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit documentNumberTextEdit;
        /// <summary>
        /// A read-only memo with no binding. Clicking it opens supplier selection.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditSupplierDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit dateEditServiceTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Bound to Currency on the basic tab, and the only currency editor checked during
        /// validation.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupEditCurrency1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.BindingSource bindingSourceCurrency;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNumeration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveDown;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
        /// <summary>
        /// A button-only editor with a hidden text box. Clicking it opens the material and service
        /// picker.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditInvoiceItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCurrency;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.DateEdit dateEditExchangeRateDate;
        private DevExpress.XtraEditors.TextEdit textEditExchangeRate;
        /// <summary>
        /// Bound to the same Currency property on the currency tab, with the same change handler.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCurrency2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.TextEdit textEditExchangeSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.BindingSource bindingSourceDocumentNumbers;
        /// <summary>
        /// Not bound to DataSource. It is kept in step with the payment date by two handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditPaymentDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Bound to PositionOrder, the field the grid sorts on.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPositionOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDocumentCalculationType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPositionAmountCalculationType;
        private DevExpress.XtraLayout.LayoutControlItem layout55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Read-only column for the computed tax value of each line.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValueInCurrency;
        /// <summary>
        /// Net line total. Editable only in net mode, and a typed value derives the unit price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetInCurrency;
        /// <summary>
        /// Gross line total. Editable only in gross mode, and a typed value derives the unit
        /// prices.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSumGrossInCurrency;
        /// <summary>
        /// Gross unit price. Editable only in gross mode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceGrossInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// The name editor. Its change handler detaches the row from its material or service item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAttachment;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditExpenseType;
        /// <summary>
        /// Tree list inside the expense-type lookup, linking types by Id and ParentId.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Holds the expense-type list that the tree and the path display both read.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceExpenseTypes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName1;
        private DevExpress.XtraEditors.TextEdit textEditPaymentDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Attaches the disabled-cell behaviour to the positions grid.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManagerDisabled;
        /// <summary>
        /// Raises ProcessingCell, where the rule's result is combined with CorrectMode.
        /// </summary>
        private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents1;
        /// <summary>
        /// Bound to ImportGoodsUnderSimplifiedProcedure.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        /// <summary>
        /// Bound to SplitPayment.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Bound to IsProforma. It is disabled for new corrections and, when editing, enabled only
        /// for proforma documents.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditProforma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    }
}
