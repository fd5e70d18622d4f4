/*
 * Event handlers and save logic for the recipient edit view. Downloaded registry data is copied
 * into the bound RecipientDto. The same DTO is then sent to the recipient client, followed by its
 * shipping addresses, material references, sell prices (when changed) and CRM entries. Grid
 * collections are changed by binding a new list and calling ResetBindings(false). New reference
 * rows and price rows take local ids from the counters _currentMaterialRecipientReferenceId and
 * _currentPlnPositionId. The CRM panel is built by InitCrm, and SaveCrm does nothing until that
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Crm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.Shared;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Resources;
using ZalmeMex.Common.Settings;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Views.Recipient
{
    public partial class RecipientEditView : BaseEditView<RecipientDto>
    {
        /// <summary>
        /// Handles downloaded registry data for the recipient. Reference and NameLine1 come from
        /// the first BasicGusData.dane entry. Address and contact fields come from PrivateGusData
        /// and then LimitedGusData, so when both are present the second block overwrites the first.
        /// The child address and company-detail views are then refreshed. A null GusDataDto leaves
        /// everything untouched.
        /// </summary>
        private void CompanyDetailEditViewOnDownloadGusData(object sender, GusDataEventArgs gusDataEventArgs)
        {
            var dto = gusDataEventArgs.GusDataDto;
            if (dto is null) return;

            // First() throws InvalidOperationException if dane has no entries, so a response with
            // an empty list aborts the handler before anything is written.
            DataSource.Reference = dto.BasicGusData.dane.First().Nazwa;
            DataSource.NameLine1 = dto.BasicGusData.dane.First().Nazwa;
            
            if (dto.PrivateGusData != null)
            {
                DataSource.Mail = dto.PrivateGusData.dane.fiz_adresEmail;
                DataSource.Address.Street = dto.PrivateGusData.dane.fiz_adSiedzUlica_Nazwa;
                // HomeNumber is built as building number, then "/" and unit number: "12" and "4"
                // give "12/4". If the building number is empty, the unit is appended to whatever
                // HomeNumber already held, so "7" becomes "7/4".
                if (!string.IsNullOrEmpty(dto.PrivateGusData.dane.fiz_adSiedzNumerNieruchomosci))
                    DataSource.Address.HomeNumber = dto.PrivateGusData.dane.fiz_adSiedzNumerNieruchomosci;
                if (!string.IsNullOrEmpty(dto.PrivateGusData.dane.fiz_adSiedzNumerLokalu))
                    DataSource.Address.HomeNumber += "/" + dto.PrivateGusData.dane.fiz_adSiedzNumerLokalu;
                DataSource.Address.PostalCode = dto.BasicGusData.dane.First().KodPocztowy;
                DataSource.Address.City = dto.BasicGusData.dane.First().Miejscowosc;
                DataSource.CompanyDetail.Phone = dto.PrivateGusData.dane.fiz_numerTelefonu;
                DataSource.Address.Commune = dto.PrivateGusData.dane.fiz_adSiedzGmina_Nazwa;
            }
            // This block runs after the PrivateGusData one, so any field it sets replaces the
            // value written there.
            if (dto.LimitedGusData != null)
            {
                DataSource.Mail = dto.LimitedGusData.dane.praw_adresEmail;
                DataSource.Address.Street = dto.LimitedGusData.dane.praw_adSiedzUlica_Nazwa;
                if (!string.IsNullOrEmpty(dto.LimitedGusData.dane.praw_adSiedzNumerNieruchomosci))
                    DataSource.Address.HomeNumber = dto.LimitedGusData.dane.praw_adSiedzNumerNieruchomosci;
                if (!string.IsNullOrEmpty(dto.LimitedGusData.dane.praw_adSiedzNumerLokalu))                    
                    DataSource.Address.HomeNumber += "/" + dto.LimitedGusData.dane.praw_adSiedzNumerLokalu;
                DataSource.Address.PostalCode = dto.BasicGusData.dane.First().KodPocztowy;
                DataSource.Address.City = dto.BasicGusData.dane.First().Miejscowosc;
                DataSource.CompanyDetail.Phone = dto.LimitedGusData.dane.praw_numerTelefonu;
                DataSource.Address.Commune = dto.LimitedGusData.dane.praw_adSiedzGmina_Nazwa;
            }

            // The child views hold their own binding sources, not the recipient one. They are
            // handed the Address and CompanyDetail objects again and reset so the copied values
            // appear in their editors.
            recipientDtoBindingSource.ResetBindings(false);

            _addressEditView.DataSource = DataSource.Address;
            _addressEditView.ResetAllBindingSources();

            _companyDetailEditView.DataSource = DataSource.CompanyDetail;
            _companyDetailEditView.ResetAllBindingSources();
        }
        
        /// <summary>
        /// Creates a new recipient. The local settings can trim whitespace and clean the NIP before
        /// sending. The returned id is stored in DataSource.Id, which the shipping-address,
        /// material-reference and price saves all use, so Create must finish first. Sell prices are
        /// sent only when _pricesChanged is set, and CRM entries are saved last.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            var localSettings = LocalSettings.Read();
            if (localSettings.RecipientRemoveWhitespace)
                DataSource.TrimWhitespace();

            if (localSettings.RecipientRemoveNonAlphanumericFromNip)
                DataSource.CleanNip();

            DataSource.Id = await ClientProvider.Provide<IRecipientClient>().Create(DataSource);
            // The as cast yields null if the binding source holds a different type, and that null
            // is passed on as is.
            var shippingAddresses = bindingSourceShippingAddress.DataSource as ICollection<ShippingAddressDto>;
            await ClientProvider.Provide<IRecipientClient>().UpdateShippingAddresses(DataSource.Id, shippingAddresses);

            // Odczytaj i zapisz referencje materiałow
            await MaterialRecipientReferenceHelper.SaveByRecipient(DataSource, bindingSourceMaterialRecipientReferences.DataSource as ICollection<MaterialRecipientReferenceDto>);

            // Odczytaj i zapisz ceny sprzedaży
            if (_pricesChanged)
                await MaterialRecipientPricesHelper.SaveByRecipient(DataSource, bindingSourceMaterialRecipientSell.DataSource as ICollection<MaterialRecipientPriceDto>);

            // Zapisz liste zadan
            await SaveCrm();
        }
        /// <summary>
        /// Same sequence as PerformSaveAsync, but it updates an existing recipient by its current
        /// Id. It skips the whitespace and NIP cleanup.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IRecipientClient>().Update(DataSource.Id, DataSource);

            var shippingAddresses = bindingSourceShippingAddress.DataSource as ICollection<ShippingAddressDto>;
            await ClientProvider.Provide<IRecipientClient>().UpdateShippingAddresses(DataSource.Id, shippingAddresses);

            // Aktualizuj  referencje materiałow
            await MaterialRecipientReferenceHelper.SaveByRecipient(DataSource, bindingSourceMaterialRecipientReferences.DataSource as ICollection<MaterialRecipientReferenceDto>);

            // Aktualizuj  ceny sprzedaży
            if (_pricesChanged)
                await MaterialRecipientPricesHelper.SaveByRecipient(DataSource, bindingSourceMaterialRecipientSell.DataSource as ICollection<MaterialRecipientPriceDto>);

            // Zapisz liste zadan
            await SaveCrm();
        }
        /// <summary>
        /// Only the reference and first name line are required. The checks run synchronously, so an
        /// already completed task is returned.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditNameLine1);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Asks the numbering helper for the next Recipient number. It writes the number to both
        /// the editor and DataSource, so the two agree without waiting for the binding to push the
        /// editor value.
        /// </summary>
        private async void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            var nextNumber = (await NumberClientHelper.GetUserBaseType(DocumentType.Recipient)).Next;
            textEditReference.EditValue = nextNumber;
            DataSource.Reference = nextNumber;
        }

        /// <summary>
        /// Opens the numbering dialog for the Recipient type. On OK it reruns the refresh handler,
        /// so the reference shows the next number as it stands after the dialog closed.
        /// </summary>
        private async void SimpleButtonNumerationOnClick(object sender, EventArgs e)
        {
            using (var dlg = new DocumentNumberTabList(await NumberClientHelper.GetUserBaseType(DocumentType.Recipient)))
            {
                dlg.StartPosition = FormStartPosition.CenterScreen;
                if (dlg.ShowDialog() == DialogResult.OK)
                    simpleButtonRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// On OK a new list is built from the current addresses plus the new one and bound in place
        /// of the old list. AddRange throws ArgumentNullException if the binding source does not
        /// hold an ICollection&lt;ShippingAddressDto&gt;.
        /// </summary>
        private async void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<ShippingAddressDto>.Provide(typeof(ShippingAddressEditView)))
            {
                form.DataSource = new ShippingAddressDto();
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    var currentAddresses = bindingSourceShippingAddress.DataSource as ICollection<ShippingAddressDto>;
                    var addresses = new List<ShippingAddressDto>();
                    addresses.AddRange(currentAddresses);
                    addresses.Add(form.DataSource);
                    bindingSourceShippingAddress.DataSource = addresses;
                    bindingSourceShippingAddress.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Prefills a shipping address from the recipient's own data. The user can adjust it before
        /// it is appended the same way as in simpleButtonAdd_Click.
        /// </summary>
        private async void simpleButtonImport_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<ShippingAddressDto>.Provide(typeof(ShippingAddressEditView)))
            {
                form.DataSource = new ShippingAddressDto
                {
                    City = DataSource.Address.City,
                    ContactPerson = DataSource.PersonOnDocuments,
                    Country = DataSource.Country,
                    Email = DataSource.Mail,
                    Name = DataSource.Name,
                    PhoneNumber = DataSource.CompanyDetail.Phone,
                    PostalCode = DataSource.Address.PostalCode,
                    Street = DataSource.Address.Street
                };

                // The home number is appended to the street after a space: "Main" and "12/4" give
                // "Main 12/4". An empty home number leaves the street unchanged.
                if (!string.IsNullOrEmpty(DataSource.Address.HomeNumber))
                {
                    form.DataSource.Street += " " + DataSource.Address.HomeNumber;
                }

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    var currentAddresses = bindingSourceShippingAddress.DataSource as ICollection<ShippingAddressDto>;
                    var addresses = new List<ShippingAddressDto>();
                    addresses.AddRange(currentAddresses);
                    addresses.Add(form.DataSource);
                    bindingSourceShippingAddress.DataSource = addresses;
                    bindingSourceShippingAddress.ResetBindings(false);
                }
            }

        }

        /// <summary>
        /// Shows a warning and stops when no shipping address is selected. Otherwise the selected
        /// object is removed through RemoveFromDataSource.
        /// </summary>
        private void removeSimpleButton_Click(object sender, EventArgs e)
        {
            var selected = gridViewShippingAddress.GetSelectedItem<ShippingAddressDto>();

            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(bindingSourceShippingAddress, selected);
        }

        /// <summary>
        /// The selected instance itself is handed to the dialog in editing mode. No new list is
        /// bound here, and the dialog result is not checked.
        /// </summary>
        private async void simpleButtonEditShippingAddress_Click(object sender, EventArgs e)
        {
            var selected = gridViewShippingAddress.GetSelectedItem<ShippingAddressDto>();

            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            using (var form = EditViewProvider<ShippingAddressDto>.Provide(typeof(ShippingAddressEditView)))
            {
                form.DataSource = selected;
                form.EditingMode = true;
                await form.ShowDialogAsync();
            }
        }
        
        /// <summary>
        /// The post-increment gives the new row the counter's current value as its Id and then
        /// raises the counter by one. For example, counter 5 gives Id 5 and leaves 6.
        /// </summary>
        private void simpleButtonAddMaterialRecipientReference_Click(object sender, EventArgs e)
        {
            MaterialRecipientReferenceDto materialRecipientReferenceDto = new MaterialRecipientReferenceDto
            {
                Id = _currentMaterialRecipientReferenceId++
            };
            AddToDataSource(bindingSourceMaterialRecipientReferences, materialRecipientReferenceDto);
        }

        /// <summary>
        /// Shows a warning when no reference row is selected, then passes the selection to
        /// RemoveFromDataSource.
        /// </summary>
        private void simpleButtonRemoveMaterialRecipientReference_Click(object sender, EventArgs e)
        {
            var selected = gridViewMaterialRecipientReferences.GetSelectedItem<MaterialRecipientReferenceDto>();

            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialRecipientReferences, selected);
        }

        /// <summary>
        /// This handler and the three after it export the sell-price grid, each in the file type
        /// named by its button.
        /// </summary>
        private async void barButtonItemXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await gridViewSell.Export(GridViewExportFileType.Xls);
        }

        private async void barButtonItemXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await gridViewSell.Export(GridViewExportFileType.Xlsx);
        }

        private async void barButtonItemPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await gridViewSell.Export(GridViewExportFileType.Pdf);
        }

        private async void barButtonItemCsv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await gridViewSell.Export(GridViewExportFileType.Csv);
        }
        /// <summary>
        /// Puts the material returned by GetMaterial into the material cell of the focused row in
        /// the references grid.
        /// </summary>
        private async void repositoryItemButtonEditRecipientReferencesMaterial_Click(object sender, EventArgs e)
        {
            var material = await GetMaterial();

            gridViewMaterialRecipientReferences.SetRowCellValue(gridViewMaterialRecipientReferences.FocusedRowHandle, colRecipientReferencesMaterial, material);
        }

        private async void repositoryItemButtonEditPlnSellMaterial_Click(object sender, EventArgs e)
        {
            var material = await GetMaterial();
            gridViewSell.SetRowCellValue(gridViewSell.FocusedRowHandle, colPlnSellMaterial, material);
        }
        /// <summary>
        /// Price row ids are negative: the counter is raised first and then negated. From 0 the
        /// first row gets -1 and the next gets -2.
        /// </summary>
        private void simpleButtonAddPlnSell_Click(object sender, EventArgs e)
        {
            _currentPlnPositionId++;
            AddToDataSource(bindingSourceMaterialRecipientSell, new MaterialRecipientPriceDto { Id = -_currentPlnPositionId });
        }
        private void simpleButtonRemovePlnSell_Click(object sender, EventArgs e)
        {
            var selected = gridViewSell.GetSelectedItem<MaterialRecipientPriceDto>();

            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialRecipientSell, selected);
        }

        /// <summary>
        /// Clears the sell prices by binding a new empty list rather than removing rows one by one.
        /// </summary>
        private void simpleButtonDeleteAll_Click(object sender, EventArgs e)
        {
            var dataSource = new List<MaterialRecipientPriceDto>();
            bindingSourceMaterialRecipientSell.DataSource = dataSource;
            bindingSourceMaterialRecipientSell.ResetBindings(false);
        }
        /// <summary>
        /// Asks for a price group, currency and discount. It then loads material prices for exactly
        /// that group and that currency, and appends one new row per price after the existing rows.
        /// Each new row gets a negative id and a net price of PriceNetto - PriceNetto *
        /// PercentDiscount: 100 with a discount of 0.1 gives 90.
        /// </summary>
        private async void simpleButtonPricesRewriteFromPriceGroup_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(RewritePricesEditView)))
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    var editForm = (RewritePricesEditView)form.EditView;
                    var materialsPricesDto = await ClientProvider.Provide<IMaterialPriceClient>().Find(new MaterialPriceFilterDto
                    {
                        IncludeAllPriceGroups = false,
                        PriceGroups = new List<long> { editForm.PriceGroup.Id },
                        IncludeAllCurrencies = false,
                        Currencies = new List<long> { editForm.Currency.Id }
                    });
                    // If the binding source does not hold an
                    // ICollection<MaterialRecipientPriceDto>, a NullReferenceException is thrown
                    // before any rows are built.
                    if (!(bindingSourceMaterialRecipientSell.DataSource is ICollection<MaterialRecipientPriceDto> plnDataSource))
                        throw new NullReferenceException();

                    var sellDataSource = new List<MaterialRecipientPriceDto>();
                    sellDataSource.AddRange(plnDataSource);

                    foreach (var item in materialsPricesDto)
                    {

                        _currentPlnPositionId++;
                        sellDataSource.Add(new MaterialRecipientPriceDto
                        {
                            Id = -_currentPlnPositionId,
                            Material = item.Material,
                            PriceNetto = item.PriceNetto - item.PriceNetto * editForm.PercentDiscount,
                            TaxRate = item.TaxRate,
                            Currency = item.Currency
                        });
                    }
                    bindingSourceMaterialRecipientSell.DataSource = sellDataSource;
                    bindingSourceMaterialRecipientSell.ResetBindings(false);
                }
        }
        /// <summary>
        /// Each imported item is added by copying the current list, adding one row and rebinding,
        /// so the list is rebuilt once per item. A missing SingleUnitPrice becomes a net price of
        /// 0.
        /// </summary>
        private async void simpleButtonImportPrices_Click(object sender, EventArgs e)
        {

            var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(ImportPricesEditView));
            var preciseForm = (ImportPricesEditView)form.EditView;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                foreach (var item in preciseForm.Result)
                {
                    if (!(bindingSourceMaterialRecipientSell.DataSource is ICollection<MaterialRecipientPriceDto> plnDataSource))
                        throw new NullReferenceException();

                    var dataSource = new List<MaterialRecipientPriceDto>();
                    dataSource.AddRange(plnDataSource);

                    _currentPlnPositionId++;
                    dataSource.Add(new MaterialRecipientPriceDto
                    {
                        Id = -_currentPlnPositionId,
                        Material = item.Material,
                        PriceNetto = item.SingleUnitPrice ?? 0,
                        TaxRate = item.TaxRate,
                        Currency = item.Currency
                    });
                    bindingSourceMaterialRecipientSell.DataSource = dataSource;
                    bindingSourceMaterialRecipientSell.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Builds the CRM view for this recipient and initializes it before placing it in the
        /// panel. It sets _crmInitialized so SaveCrm will act. It also registers the CRM grid in
        /// GridsToSave and loads its stored layout.
        /// </summary>
        private async Task InitCrm()
        {
            _crmEditView = new CrmEntriesEditView(CrmEntryEditViewType.Recipient, DataSource) { Dock = DockStyle.Fill };
            await _crmEditView.OnInitializeAsync();

            panelControlCrm.Controls.Add(_crmEditView);
            _crmInitialized = true;

            GridsToSave.Add(_crmEditView.gridViewCrm);
            LoadGridLayout(_crmEditView.gridViewCrm);
        }

        /// <summary>
        /// Before InitCrm has run, _crmEditView may not exist, so saving is skipped.
        /// </summary>
        private async Task SaveCrm()
        {
            if (!_crmInitialized)
                return;

            await _crmEditView.OnSaveAsync();
        }

        /// <summary>
        /// Shows the type's Name. If the value is not a RecipientTypeDto or its Name is null, the
        /// existing display text is kept.
        /// </summary>
        private void lookUpEditType_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = (e.Value as RecipientTypeDto)?.Name ?? e.DisplayText;
        }

        /// <summary>
        /// Same rule as the type lookup, applied to RecipientStatusDto names.
        /// </summary>
        private void lookUpEditStatus_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = (e.Value as RecipientStatusDto)?.Name ?? e.DisplayText;
        }

        /// <summary>
        /// On an explicit dispose it releases the components container, if one exists, before the
        /// base class cleans up.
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
