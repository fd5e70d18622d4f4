/*
 * Runs the lifecycle of the material edit form. The constructor hides optional layout items
 * according to local settings, and InitializeViewAsync fills the lookup binding sources from
 * ViewCache and picks a default place and document number. InitializeEditingViewAsync then adjusts
 * the form for an existing material. Secondary tabs load their data only the first time they are
 * selected, and a page's Tag marks it as loaded. Saving creates or updates the material first and
 * then writes each connected collection in a fixed order. Validation checks required fields and
 * grid columns and switches to the tab that holds a failing grid. The sell price and profit fields
 * are recalculated from each other when either one is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Topology.Place;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {
        private long _currentMaterialPackId = int.MinValue;
        private List<MaterialPackDto> _removeMaterialPacks = new List<MaterialPackDto>();

        public MaterialEditView()
        {
            InitializeComponent();

            Text = Captions.Material;
            defaultBindingSource = materialDtoBindingSource;
            // Settings are read before the visibility checks below, which depend on them; the same
            // _localSettings field is later consulted when editing and saving.
            _localSettings = LocalSettings.Read();

            // An item hidden here is never made visible again by the lifecycle code that follows,
            // so a disabled setting keeps the field hidden for the form's whole life.
            if (_localSettings.MaterialShowExternalReference == false)
            {
                layoutControlItemExternalReference.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (_localSettings.MaterialShowExternalName == false)
            {
                layoutControlItemExternalName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (_localSettings.MaterialShowSupplier == false)
            {
                layoutControlItemSupplier.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (_localSettings.MaterialShowIndex == false)
            {
                layoutControlItemIndex.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (_localSettings.MaterialShowInactive == false)
            {
                layoutControlItemInactive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Loads a tab's data lazily. A Tag of true means the page has already been loaded, so
        /// selecting it again does not reload and discard unsaved grid edits. Only the listed pages
        /// have loaders; any other page is simply marked as loaded.
        /// </summary>
        private async void TabControlMaterialOnSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page.Tag != null && (bool)e.Page.Tag)
            {
                return;
            }

            if (e.Page == xtraTabPagePrices)
            {
                await InitPrices();
            }
            if (e.Page == xtraTabPageAvailableSizes)
            {
                await InitAvailableSizes();
            }
            if (e.Page == xtraTabPageAttachments)
            {
                await InitAttachments();
            }
            if (e.Page == xtraTabPageResources)
            {
                await InitResources();
            }
            if (e.Page == xtraTabPageMaterialReferences)
            {
                await InitMaterialReferences();
            }
            if (e.Page == xtraTabPageRecipientReferences)
            {
                await InitRecipientReferences();
            }
            if (e.Page == xtraTabPageSupplierReferences)
            {
                await InitSupplierReferences();
            }
            if (e.Page == xtraTabPageMaterialPacks)
            {
                await InitMaterialPacks();
            }
            if (e.Page == xtraTabPageSupplierPrices)
            {
                await InitSupplierPrices();
            }
            if (e.Page == xtraTabPagePlaceMaterialProperties)
            {
                await InitPlaceMaterialProperties();
            }

            // The flag is set only after the await completes. If a loader throws, the page stays
            // unmarked and is loaded again the next time it is selected.
            e.Page.Tag = true;
        }

        /// <summary>
        /// Serial data can arrive off the UI thread, so the call is marshalled through Invoke and
        /// re-enters this method on the UI thread, where the text box can be written.
        /// </summary>
        private void SetReference(string reference)
        {
            if (referenceTextBox.InvokeRequired)
            {
                SetReferenceCallback d = SetReference;
                Invoke(d, new object[] { reference });
            }
            else
            {
                referenceTextBox.Text = reference;
            }
        }

        /// <summary>
        /// Scanned input replaces the reference only while a new material is being created. In
        /// editing mode it is ignored, so an existing reference is never overwritten by a scan.
        /// Both the DTO and the text box are updated because the write happens outside normal
        /// binding.
        /// </summary>
        protected override Task OnSerialDataReceived(string value)
        {
            if (EditingMode)
            {
                return Task.CompletedTask;
            }
            DataSource.Reference = value;
            SetReference(value);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Every lookup binding source is filled before any value that depends on it is shown. The
        /// visibility settings made here are the defaults for a new material: initial quantity is
        /// shown, current quantity and the removed flag are hidden, and history is disabled.
        /// InitializeEditingViewAsync reverses these for an existing material.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Context = GetType().ToString();

            InitRecipientList();

            bindingSourceOwner.DataSource = await ViewCache.GetOwnersAsync();
            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();
            measurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();
            taxRateDtoBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            materialGroupBindingSource.DataSource = await ViewCache.GetMaterialGroups();
            bindingSourcePriceGroup.DataSource = await ViewCache.GetPriceGroups();
            bindingSourceReferenceTypes.DataSource = await ViewCache.GetMaterialReferenceTypes();
            bindingSourceMaterialFeatures.DataSource = await ViewCache.GetMaterialFeatures();
            bindingSourceExternalWarehouse.DataSource = await ViewCache.GetExternalWarehouses();

            await InitPlace();

            layoutControlItemInitialQuantity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemCurrentQuantity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemRemoved.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            simpleButtonTransactionHistory.Enabled = false;

            EnumBinder<AbcClass>.BindToLookup(lookUpEditAbcClass);
            EnumBinder<XyzClass>.BindToLookup(lookUpEditXyZClass);
            EnumBinder<MaterialType>.BindToLookup(lookUpEditMaterialType);
            EnumBinder<PackageType>.BindToLookup(lookUpEditPackageType);
            EnumBinder<MaterialSizeStrategy>.BindToLookup(lookUpEditLengthStrategy);
            EnumBinder<MaterialSizeStrategy>.BindToLookup(lookUpEditWidthStrategy);
            EnumBinder<MaterialSizeStrategy>.BindToLookup(lookUpEditHeightStrategy);
            EnumBinder<Gtu>.BindToLookup(lookupEditGtu);
            // Tax procedures are a flags enum, so they use a checked combo box rather than a
            // single-value lookup.
            taxProcedureCheckedComboBoxEdit.Properties.SetFlags(typeof(TaxProcedure));
            await BindTradeInfo();
            await InitDocumentNumbers();
        }

        /// <summary>
        /// Picks a default numbering definition only when the material has none yet, either null or
        /// with Id 0. An existing definition is kept. The null-conditional check covers both a null
        /// list and an empty one, and in either case the definition is left unset.
        /// </summary>
        private async Task InitDocumentNumbers()
        {
            var documentNumbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Material);
            bindingSourceDocumentNumbers.DataSource = documentNumbers;
            if (DataSource.DocumentNumber == null || DataSource.DocumentNumber.Id == 0)
            {
                if (documentNumbers?.FirstOrDefault() != null)
                {
                    // The chain assigns both the lookup and the DTO, so the editor and the data
                    // agree even before binding refreshes.
                    lookUpEditDefinition.EditValue = DataSource.DocumentNumber = documentNumbers.First();
                }
            }
        }

        /// <summary>
        /// OnlyPlace is non-null when the current site resolves to a single place. That place is
        /// then forced as the suggested place and the button is disabled so it cannot be changed.
        /// Otherwise the user picks a place freely.
        /// </summary>
        private async Task InitPlace()
        {
            PlaceDto place = (await ViewCache.GetCurrentSite()).OnlyPlace;
            if (place != null)
            {
                DataSource.SuggestedPlace = place;
                buttonEditPlace.EditValue = place;
                buttonEditPlace.Enabled = false;
            }
        }

        /// <summary>
        /// When changing references is not allowed, every control that could produce a new
        /// reference is disabled together: the text box, the numbering dialog, refresh and the
        /// definition lookup.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            if (_localSettings.MaterialAllowChangeReference == false)
            {
                referenceTextBox.Enabled = false;
                simpleButtonNumeration.Enabled = false;
                simpleButtonRefresh.Enabled = false;
                lookUpEditDefinition.Enabled = false;
            }
            // Sell price is derived as net plus net times profit, so profit is a fraction. For
            // example, a net price of 100 with profit 0.25 gives 125.
            textEditSellPrice.EditValue = DataSource.NetUnitPrice + DataSource.NetUnitPrice * DataSource.PercantageProfit;
            layoutControlItemInitialQuantity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCurrentQuantity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemRemoved.Visibility = DataSource.Removed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            simpleButtonTransactionHistory.Enabled = true;

            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        protected override async Task PerformSaveAsync()
        {
            // Whitespace trimming happens only on create; PerformUpdateAsync sends the DTO as it
            // is.
            if (_localSettings.MaterialRemoveWhitespace)
            {
                DataSource.TrimWhitespace();
            }
            // The Id returned by Create is stored before SaveConnectedObjects runs, because the
            // connected collections are written by material, for example SavePrices receives this
            // DataSource.
            DataSource.Id = await ClientProvider.Provide<IMaterialClient>().Create(DataSource);
            await SaveConnectedObjects();
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IMaterialClient>().Update(DataSource.Id, DataSource);
            await SaveConnectedObjects();
        }

        /// <summary>
        /// Collections are saved one after another. If any save throws, the ones after it are not
        /// written, although the material itself is already stored.
        /// </summary>
        private async Task SaveConnectedObjects()
        {
            await SavePrices();
            await SaveMaterialReferences();
            await SaveRecipientReferences();
            await SaveSupplierReferences();
            await SaveMaterialPacks();
            await SaveSupplierBuy();
            await SavePlaceMaterialProperties();
            await SaveAvailableSizes();
            await SaveAttachments();
            await SaveResources();
        }

        /// <summary>
        /// Each grid group is checked independently. Within a group, a later column is checked only
        /// if the earlier one passed, so at most one failure per group is reported. When several
        /// groups fail, the tab switch from the last failing group wins and that tab stays
        /// selected.
        /// </summary>
        protected override async Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(referenceTextBox);
            ValidateValueIsNotEmpty(nameTextBox);
            ValidateValueIsPositiveOrNull(textEditMinQuantity);
            ValidateValueIsSelected(measurementUnitLookUpEdit);
            ValidateValueIsSelected(lookUpEditMaterialType);

            bool valid = await ValidateGridItemNotEmpty(gridControlPlnSell, colPriceGroup);
            if (valid)
            {
                valid = await ValidateGridItemNotEmpty(gridControlPlnSell, colCurrency);
            }
            if (valid)
            {
                valid = await ValidateGridItemNotEmpty(gridControlPlnSell, colTaxRate);
            }
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPagePrices;
            }

            valid = await ValidateGridItemNotEmpty(gridControlPlaceMaterialProperties, colPlace);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPagePlaceMaterialProperties;
            }

            valid = await ValidateGridItemNotEmpty(gridControlMaterialReferences, colMaterialReferencesReference);
            if (valid)
            {
                valid = await ValidateGridItemNotEmpty(gridControlMaterialReferences, colReferenceType);
            }
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageMaterialReferences;
            }

            valid = await ValidateGridItemNotEmpty(gridControlMaterialPack, colMaterialPackReference);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageMaterialPacks;
            }

            valid = await ValidateGridItemNotEmpty(gridControlMaterialSupplierReferences, colMaterialSupplierReferencesReference);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageSupplierReferences;
            }

            // The three supplier price columns are checked separately, not chained, so every empty
            // column in this grid is reported.
            valid = await ValidateGridItemNotEmpty(gridControlMaterialSupplierBuy, colGridSupplier);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageSupplierPrices;
            }
            valid = await ValidateGridItemNotEmpty(gridControlMaterialSupplierBuy, colCurrencySupplierPrices);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageSupplierPrices;
            }
            valid = await ValidateGridItemNotEmpty(gridControlMaterialSupplierBuy, colTaxRateSupplierPrices);
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageSupplierPrices;
            }

            valid = await ValidateGridItemNotEmpty(gridControlMaterialRecipientReferences, colMaterialRecipientReferencesRecipient);
            if (valid)
            {
                valid = await ValidateGridItemNotEmpty(gridControlMaterialRecipientReferences, colMaterialRecipientReferencesReference);
            }
            if (!valid)
            {
                xtraTabControlMaterial.SelectedTabPage = xtraTabPageRecipientReferences;
            }
        }
        /// <summary>
        /// Reloads the numbering definition from the server so that Next reflects the current
        /// counter, not the cached copy. The result is written to both the editor and the DTO.
        /// Nothing happens while no definition is set.
        /// </summary>
        private async void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            if (DataSource.DocumentNumber == null)
            {
                return;
            }
            DataSource.DocumentNumber = await ClientProvider.Provide<IDocumentNumberClient>().Get(DataSource.DocumentNumber.Id);
            String apparatusNumber = DataSource.DocumentNumber.Next;
            referenceTextBox.EditValue = apparatusNumber;
            DataSource.Reference = apparatusNumber;
        }

        private async void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            using (DocumentNumberTabList form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                // On OK the visible definitions are reloaded, since the dialog may have changed
                // them, and a fresh reference is then fetched. The refresh handler is async void
                // and is not awaited, so it may finish after the dialog has been disposed.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    bindingSourceDocumentNumbers.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Material);
                    simpleButtonRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Used by grid cells, so the value goes to whichever ButtonEdit raised the click rather
        /// than to a fixed control. Cancelling the dialog leaves the current value unchanged.
        /// </summary>
        private void repositoryItemButtonEditPlace_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectPlaceOnVisualizationDialogView form = new SelectPlaceOnVisualizationDialogView();
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() == DialogResult.OK)
            {
                (sender as ButtonEdit).EditValue = form.SelectedPlace;
            }
        }
        /// <summary>
        /// Same selection flow for the main place editor. If InitPlace disabled this button, it
        /// cannot be reached.
        /// </summary>
        private void ButtonEditPlaceButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectPlaceOnVisualizationDialogView form = new SelectPlaceOnVisualizationDialogView();
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() == DialogResult.OK)
            {
                buttonEditPlace.EditValue = form.SelectedPlace;
            }
        }

        /// <summary>
        /// Does nothing unless both unit price and profit hold values. Both EditValues are unboxed
        /// as decimal. For example, a unit price of 80 and profit 0.5 give a sell price of 80 + 40
        /// = 120. Only the sell price editor is written here.
        /// </summary>
        private void UpdateSellPrice()
        {
            if (textEditSingleUnitPrice.EditValue == null || string.IsNullOrEmpty(textEditSingleUnitPrice.EditValue.ToString()))
            {
                return;
            }
            if (textEditPercentageProfit.EditValue == null || string.IsNullOrEmpty(textEditPercentageProfit.EditValue.ToString()))
            {
                return;
            }
            decimal singlePrice = (decimal)textEditSingleUnitPrice.EditValue;
            decimal percentageProfit = (decimal)textEditPercentageProfit.EditValue;
            textEditSellPrice.EditValue = singlePrice + singlePrice * percentageProfit;
        }

        /// <summary>
        /// Inverse of UpdateSellPrice: profit = sell / unit - 1. For example, a unit price of 80
        /// and a sell price of 100 give a profit of 0.25. A unit price of zero or below yields a
        /// profit of 0 instead of dividing by zero. The result goes to both the editor and
        /// DataSource.PercantageProfit.
        /// </summary>
        private void TextEditSellPriceLeave(object sender, EventArgs e)
        {
            if (textEditSingleUnitPrice.EditValue == null || string.IsNullOrEmpty(textEditSingleUnitPrice.EditValue.ToString()))
            {
                return;
            }
            if (textEditSellPrice.EditValue == null || string.IsNullOrEmpty(textEditSellPrice.EditValue.ToString()))
            {
                return;
            }
            decimal singlePrice = (decimal)textEditSingleUnitPrice.EditValue;
            decimal sellPrice = (decimal)textEditSellPrice.EditValue;
            decimal profit = singlePrice > 0 ? sellPrice / singlePrice - 1 : 0;
            textEditPercentageProfit.EditValue = profit;
            DataSource.PercantageProfit = profit;
        }

        /// <summary>
        /// Leaving either input of the forward calculation recomputes the sell price from the
        /// current unit price and profit.
        /// </summary>
        private void TextEditPercentageProfitLeave(object sender, EventArgs e)
        {
            UpdateSellPrice();
        }

        private void TextEditSingleUnitPriceLeave(object sender, EventArgs e)
        {
            UpdateSellPrice();
        }

        /// <summary>
        /// The info view receives this view's DataSource object directly, and the dialog is awaited
        /// and disposed before this handler returns.
        /// </summary>
        private async void simpleButtonTransactionHistory_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialInfoEditView)))
            {
                form.DataSource = DataSource;
                await form.ShowDialogAsync();
            }
        }

        /// <summary>
        /// Writes the chosen recipient into the grid cell editor that raised the click, replacing
        /// its current value with whatever GetRecipient returns.
        /// </summary>
        private async void repositoryItemButtonEditRecipient_Click(object sender, EventArgs e)
        {
            (sender as ButtonEdit).EditValue = await GetRecipient();
        }

        private async void repositoryItemButtonEditSupplier_Click(object sender, EventArgs e)
        {
            (sender as ButtonEdit).EditValue = await GetSupplier();
        }

        /// <summary>
        /// Unlike the grid variant, this also writes DataSource.Supplier, so the header supplier is
        /// set on the DTO immediately.
        /// </summary>
        private async void buttonEditSupplier_Click(object sender, EventArgs e)
        {
            buttonEditSupplier.EditValue = DataSource.Supplier = await GetSupplier();
        }

        /// <summary>
        /// Loads only this material's prices. A null result becomes an empty list so the grid and
        /// the add button always have a collection. Setting _updatePrices lets SavePrices write
        /// prices only when this tab was actually loaded.
        /// </summary>
        private async Task InitPrices()
        {
            bindingSourceSellPrices.DataSource = await ClientProvider.Provide<IMaterialPriceClient>().Find(new MaterialPriceFilterDto
            {
                IncludeAllMaterials = false,
                Materials = new List<long> { DataSource.Id }
            }) ?? new List<MaterialPriceDto>();

            _updatePrices = true;
        }

        /// <summary>
        /// When the prices tab was never opened, nothing is sent, so stored prices are left
        /// untouched.
        /// </summary>
        private async Task SavePrices()
        {
            if (_updatePrices)
            {
                await MaterialPricesHelper.SaveByMaterial(DataSource, bindingSourceSellPrices.DataSource as ICollection<MaterialPriceDto>);
            }
        }

        /// <summary>
        /// A new list is built and reassigned instead of adding in place, so this works whatever
        /// collection type the binding source holds. ResetBindings then refreshes the grid to show
        /// the added empty row.
        /// </summary>
        private void SimpleButtonAddSellClick(object sender, EventArgs e)
        {
            var sellPrices = bindingSourceSellPrices.DataSource as ICollection<MaterialPriceDto>;
            if (sellPrices == null)
            {
                sellPrices = new List<MaterialPriceDto>();
            }
            List<MaterialPriceDto> list = new List<MaterialPriceDto>();
            list.AddRange(sellPrices);
            list.Add(new MaterialPriceDto());
            bindingSourceSellPrices.DataSource = list;
            bindingSourceSellPrices.ResetBindings(false);
        }

        private void SimpleButtonRemoveSellClick(object sender, EventArgs e)
        {
            var selected = GridViewHelper.GetSelectedItem<MaterialPriceDto>(gridViewSellPrices);
            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }
            RemoveFromDataSource(bindingSourceSellPrices, selected);
        }

        /// <summary>
        /// Choosing a price group fills currency and tax rate from the group's defaults, but only
        /// for cells that are still empty, so values the user has already set are kept. Clearing
        /// the group changes nothing.
        /// </summary>
        private void GridViewSellPricesOnCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colPriceGroup)
            {
                PriceGroupDto priceGroup = e.Value as PriceGroupDto;
                if (priceGroup == null)
                {
                    return;
                }
                GridView gridView = sender as GridView;
                if (gridView.GetRowCellValue(e.RowHandle, colCurrency) == null)
                {
                    gridView.SetRowCellValue(e.RowHandle, colCurrency, priceGroup.DefaultCurrency);
                }
                if (gridView.GetRowCellValue(e.RowHandle, colTaxRate) == null)
                {
                    gridView.SetRowCellValue(e.RowHandle, colTaxRate, priceGroup.DefaultTaxRate);
                }
            }
        }

        /// <summary>
        /// When a numbering definition is chosen, its settings are fetched and their host buttons
        /// are applied to the hosting window. A cleared selection leaves the buttons as they are.
        /// </summary>
        private async void lookUpEditDefinition_EditValueChanged(object sender, EventArgs e)
        {
            DocumentNumberDto num = lookUpEditDefinition.EditValue as DocumentNumberDto;
            if (num != null)
            {
                DocumentNumberSettingDto setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(num.Id);
                await Host.ApplyButtonList(setting.HostButtons);
            }
        }
    }
}
