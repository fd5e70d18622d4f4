/*
 * Edits one supplier across four tabs: the main fields, extra fields, material references and
 * material prices. The address and company detail parts are child views hosted in group boxes and
 * bound to sub-objects of DataSource. InitializeViewAsync fills the lookup sources, then loads the
 * supplier's references and prices into their binding sources. Save and update first write the
 * supplier, then pass both grid collections to the helpers' SaveBySupplier. In editing mode the
 * reference and NIP checks are skipped; otherwise each change queries the supplier list for
 * duplicates. Grid rows added here get non-positive temporary ids from two counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Gus;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Supplier
{
    public partial class SupplierEditView : BaseEditView<SupplierDto>
    {
        /// <summary>
        /// Created by BindAddress and bound to DataSource.Address; it is reassigned the same object
        /// after GUS data is applied so it shows the new values.
        /// </summary>
        private Shared.AddressEditView _addressEditView;
        private Shared.CompanyDetailEditView _companyDetailEditView;

        /// <summary>
        /// Points the base class's defaultBindingSource at the designer's supplierDtoBindingSource,
        /// whose bindings tie the editors to SupplierDto properties.
        /// </summary>
        public SupplierEditView()
        {
            InitializeComponent();

            defaultBindingSource = supplierDtoBindingSource;
            Text = Resources.Captions.Supplier;
        }

        protected override async Task InitializeViewAsync()
        {
            Context = "SupplierEdit";

            InitMaterialList(false);
            // Both binders run before the first await and create an empty Address or CompanyDetail
            // when it is null. Later code such as ValidateSimilarNip and the GUS handler
            // dereferences these objects without checking.
            BindAddress();
            BindCompanyDetail();

            // Rows for the TaxRate lookup column; the brutto column's unbound expression reads
            // [TaxRate].[Value] from the chosen row.
            bindingSourceTaxRate.DataSource = await ViewCache.GetTaxRatesAsync();

            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();

            // The checked combo's items come from the PurchaseTaxProcedures flags enum, and its
            // EditValue is bound to the DTO's PurchaseTaxProcedures property.
            taxProcedureCheckedComboBoxEdit.Properties.SetFlags(typeof(ZalmeMex.Common.Enums.Delivery.PurchaseTaxProcedures));

            GridsToSave.Add(gridViewPlnSell);

            // This query runs whatever DataSource.Id holds, and a null result becomes an empty
            // list so the add and remove buttons always have a list to work on.
            var references = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(new MaterialSupplierReferenceFilterDto
            {
                IncludeAllSuppliers = false,
                Suppliers = {DataSource.Id}
            });
            bindingSourceMaterialSupplierReferences.DataSource = references ?? new List<MaterialSupplierReferenceDto>();

            // A null DataSource makes the lifted comparison false, so it takes the same branch as
            // an unsaved supplier with Id 0: an empty list and no server call.
            if (DataSource?.Id > 0)
            {
                bindingSourceMaterialSupplierPrices.DataSource = await ClientProvider
                    .Provide<IMaterialSupplierPriceClient>()
                    .Find(new MaterialSupplierPriceFilterDto
                    {
                        IncludeAllSuppliers = false,
                        Suppliers = {DataSource.Id}
                    });
            }
            else
            {
                bindingSourceMaterialSupplierPrices.DataSource = new List<MaterialSupplierPriceDto>();
            }
        }

        /// <summary>
        /// The only save precondition here is the duplicate NIP check; the required-field checks
        /// live in PerformValidateViewAsync.
        /// </summary>
        protected override Task<bool> CanBeSaved()
        {
            return ValidateSimilarNip();
        }

        /// <summary>
        /// Returns true in editing mode or when the NIP is empty. Otherwise it lists suppliers
        /// matching the NIP through CleanNipFilter. If any exist, the user is asked, showing the
        /// first match's NIP, and only a Yes answer lets the save continue.
        /// </summary>
        private async Task<bool> ValidateSimilarNip()
        {
            if (EditingMode)
            {
                return true;
            }

            if (string.IsNullOrEmpty(DataSource.CompanyDetail.Nip))
            {
                return true;
            }

            var nipFilter = new SupplierFilterDto
            {
                CleanNipFilter = DataSource.CompanyDetail.Nip,
                FetchAll = false,
                FetchDetails = true
            };

            var supplierListDto = await ClientProvider.Provide<ISupplierClient>().List(nipFilter);

            if (supplierListDto.Count > 0)
            {
                if (MessageBoxHelper.Question(string.Format(Resources.Messages.SupplierWithProvidedTaxNumber0AlreadyExists_DoYouWantToSaveTheSupplierAnyway, supplierListDto.Items.First().CompanyDetail.Nip)) == DialogResult.Yes)
                {
                    return true;
                }

                return false;
            }

            return true;
        }


        /// <summary>
        /// Adds a view docked to fill groupControlAddress. Each call adds another view, so it is
        /// called once, from InitializeViewAsync.
        /// </summary>
        private void BindAddress()
        {
            if (DataSource.Address == null)
            {
                DataSource.Address = new AddressDto();
            }

            _addressEditView = new Shared.AddressEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.Address
            };

            groupControlAddress.Controls.Add(_addressEditView);
        }

        /// <summary>
        /// Like BindAddress, but it also subscribes to the child's GUS download and NIP change
        /// events, which write back into this supplier.
        /// </summary>
        private void BindCompanyDetail()
        {
            if (DataSource.CompanyDetail == null)
            {
                DataSource.CompanyDetail = new CompanyDetailDto();
            }

            _companyDetailEditView = new Shared.CompanyDetailEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.CompanyDetail
            };

            _companyDetailEditView.DownloadGusData += CompanyDetailEditViewOnDownloadGusData;
            _companyDetailEditView.NipChanged += CompanyDetailEditViewOnNipChanged;

            groupControlCompanyDetails.Controls.Add(_companyDetailEditView);
        }
        
        /// <summary>
        /// A null GusDataDto leaves everything unchanged. Reference and NameLine1 both take Nazwa
        /// from the first BasicGusData entry. The private (fiz_) and limited (praw_) blocks set the
        /// same fields, and if both are present the limited block runs last and its values win.
        /// </summary>
        private void CompanyDetailEditViewOnDownloadGusData(object sender, Shared.GusDataEventArgs gusDataEventArgs)
        {
            var gusDataDto = gusDataEventArgs.GusDataDto;

            if (gusDataDto == null)
            {
                return;
            }

            DataSource.Reference = gusDataDto.BasicGusData.dane.First().Nazwa;
            DataSource.NameLine1 = gusDataDto.BasicGusData.dane.First().Nazwa;

            if (gusDataDto.PrivateGusData != null)
            {
                DataSource.Mail = gusDataDto.PrivateGusData.dane.fiz_adresEmail;
                DataSource.Address.Street = gusDataDto.PrivateGusData.dane.fiz_adSiedzUlica_Nazwa;

                // HomeNumber is built from two parts: building "12" and premises "3" give "12/3".
                // When the building number is empty, the old HomeNumber is kept and "/3" is
                // appended to it.
                if (!string.IsNullOrEmpty(gusDataDto.PrivateGusData.dane.fiz_adSiedzNumerNieruchomosci))
                {
                    DataSource.Address.HomeNumber = gusDataDto.PrivateGusData.dane.fiz_adSiedzNumerNieruchomosci;
                }

                if (!string.IsNullOrEmpty(gusDataDto.PrivateGusData.dane.fiz_adSiedzNumerLokalu))
                {
                    DataSource.Address.HomeNumber += "/" + gusDataDto.PrivateGusData.dane.fiz_adSiedzNumerLokalu;
                }

                DataSource.Address.PostalCode = gusDataDto.BasicGusData.dane.First().KodPocztowy;
         
                DataSource.Address.City = gusDataDto.BasicGusData.dane.First().Miejscowosc;                

                DataSource.CompanyDetail.Phone = gusDataDto.PrivateGusData.dane.fiz_numerTelefonu;
            }

            if (gusDataDto.LimitedGusData != null)
            {
                DataSource.Mail = gusDataDto.LimitedGusData.dane.praw_adresEmail;
                DataSource.Address.Street = gusDataDto.LimitedGusData.dane.praw_adSiedzUlica_Nazwa;

                if (!string.IsNullOrEmpty(gusDataDto.LimitedGusData.dane.praw_adSiedzNumerNieruchomosci))
                {
                    DataSource.Address.HomeNumber = gusDataDto.LimitedGusData.dane.praw_adSiedzNumerNieruchomosci;
                }

                if (!string.IsNullOrEmpty(gusDataDto.LimitedGusData.dane.praw_adSiedzNumerLokalu))
                {
                    DataSource.Address.HomeNumber += "/" + gusDataDto.LimitedGusData.dane.praw_adSiedzNumerLokalu;
                }

                DataSource.Address.PostalCode = gusDataDto.BasicGusData.dane.First().KodPocztowy;

                DataSource.Address.City = gusDataDto.BasicGusData.dane.First().Miejscowosc;
              
                DataSource.CompanyDetail.Phone = gusDataDto.LimitedGusData.dane.praw_numerTelefonu;
            }

            // Direct property writes do not raise binding updates, so the main editors are re-read
            // from the DTO. The child views get their DataSource set again to refresh.
            supplierDtoBindingSource.ResetBindings(false);
            _addressEditView.DataSource = DataSource.Address;
            _companyDetailEditView.DataSource = DataSource.CompanyDetail;
        }

        /// <summary>
        /// When the local setting forbids changing the reference, the reference editor and both
        /// numbering buttons are disabled. The Removed checkbox is shown only for a supplier
        /// already marked removed.
        /// </summary>
        protected override Task InitializeEditingViewAsync()
        {
            if (!ZalmeMex.Common.Settings.LocalSettings.Read().SupplierAllowChangeReference)
            {
                textEditReference.Enabled = false;
                simpleButtonNumeration.Enabled = false;
                simpleButtonRefresh.Enabled = false;
            }

            layoutControlItemRemoved.Visibility = DataSource.Removed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            return Task.CompletedTask;
        }

        /// <summary>
        /// The optional whitespace trimming and NIP cleaning from local settings are applied before
        /// Create sends the DTO. The id returned by Create is stored on DataSource before the
        /// helpers run, so the price and reference saves receive the new supplier id.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            var settings = ZalmeMex.Common.Settings.LocalSettings.Read();

            if (settings.SupplierRemoveWhitespace)
            {
                DataSource.TrimWhitespace();
            }

            if (settings.SupplierRemoveNonAlphanumericFromNip)
            {
                DataSource.CleanNip();
            }

            DataSource.Id = await ClientProvider.Provide<ISupplierClient>().Create(DataSource);

            await MaterialSupplierPricesHelper.SaveBySupplier(DataSource, bindingSourceMaterialSupplierPrices.DataSource as ICollection<MaterialSupplierPriceDto>);
            await MaterialSupplierReferenceHelper.SaveBySupplier(DataSource, bindingSourceMaterialSupplierReferences.DataSource as ICollection<MaterialSupplierReferenceDto>);
        }

        /// <summary>
        /// Sends the DTO under its existing Id, then saves references and then prices, the reverse
        /// of the order in PerformSaveAsync.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<ISupplierClient>().Update(DataSource.Id, DataSource);

            await MaterialSupplierReferenceHelper.SaveBySupplier(DataSource, bindingSourceMaterialSupplierReferences.DataSource as ICollection<MaterialSupplierReferenceDto>);
            await MaterialSupplierPricesHelper.SaveBySupplier(DataSource, bindingSourceMaterialSupplierPrices.DataSource as ICollection<MaterialSupplierPriceDto>);
        }

        /// <summary>
        /// Only the reference and the first name line are required here; the NIP check runs
        /// separately in CanBeSaved.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditNameLine1);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the next number from the user's Supplier numbering. Setting EditValue raises
        /// TextEditReferenceOnEditValueChanged, which runs the duplicate check for a new supplier.
        /// The DTO is also assigned directly.
        /// </summary>
        private async void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            var nextReferenceNumber = (await NumberClientHelper.GetUserBaseType(DocumentType.Supplier)).Next;

            textEditReference.EditValue = nextReferenceNumber;

            DataSource.Reference = nextReferenceNumber;
        }

        /// <summary>
        /// Opens the numbering settings dialog. On OK it reuses the refresh handler, without
        /// awaiting it, so the reference picks up the changed numbering.
        /// </summary>
        private async void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            using (var form = new DocumentNumberTabList(await NumberClientHelper.GetUserBaseType(DocumentType.Supplier)))
            {
                form.StartPosition = FormStartPosition.CenterScreen;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    simpleButtonRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Runs on every reference change for a new supplier. If any supplier matches
        /// ReferenceFilter, an error is set on the editor; otherwise the error is cleared. An empty
        /// value skips the query and leaves any earlier error in place.
        /// </summary>
        private async void TextEditReferenceOnEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode)
            {
                return;
            }

            if (string.IsNullOrEmpty(textEditReference.EditValue?.ToString()))
            {
                return;
            }

            var clientFilter = new SupplierFilterDto
            {
                ReferenceFilter = textEditReference.EditValue.ToString(),
                FetchAll = false
            };

            var customerListDto = await ClientProvider.Provide<ISupplierClient>().List(clientFilter);

            if (customerListDto.Count > 0)
            {
                SetValidationError(textEditReference, ErrorMessages.ItemWithReferenceAlreadyExist);
            }
            else
            {
                ClearValidationError(textEditReference);
            }
        }

        /// <summary>
        /// Same pattern as the reference check. The result only toggles the child view's NIP error
        /// flag and does not block saving, since ValidateSimilarNip asks again at save time.
        /// </summary>
        private async void CompanyDetailEditViewOnNipChanged(object sender, Shared.NipChangeEventArgs nipChangeEventArgs)
        {
            if (string.IsNullOrEmpty(nipChangeEventArgs.Nip))
            {
                return;
            }

            if (EditingMode)
            {
                return;
            }

            var nipFilter = new SupplierFilterDto
            {
                CleanNipFilter = nipChangeEventArgs.Nip,
                FetchAll = false,
                FetchDetails = true
            };

            var supplierListDto = await ClientProvider.Provide<ISupplierClient>().List(nipFilter);

            _companyDetailEditView.SetNipValidationError(supplierListDto.Count > 0);
        }
        
        /// <summary>
        /// The counter starts at 0, so the first new reference gets Id 0, the next -1, then -2.
        /// This keeps new rows apart from the positive ids loaded from the server.
        /// </summary>
        private void simpleButtonAddMaterialSupplierReference_Click(object sender, EventArgs e)
        {
            var item = new MaterialSupplierReferenceDto { Id = -_currentMaterialSupplierReferenceId };
            _currentMaterialSupplierReferenceId++;

            AddToDataSource(bindingSourceMaterialSupplierReferences, item);
        }

        private void simpleButtonRemoveMaterialSupplierReference_Click(object sender, EventArgs e)
        {
            var item = GridViewHelper.GetSelectedItem<MaterialSupplierReferenceDto>(gridViewMaterialSupplierReferences);

            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialSupplierReferences, item);
        }

        /// <summary>
        /// Temporary id source for price rows. The post-increment makes the first added row 0 and
        /// the next -1, and the import handler advances it once per imported row.
        /// </summary>
        private int _currentPlnPositionId = 0;

        private long _currentMaterialSupplierReferenceId;

        private void simpleButtonAddPlnSell_Click(object sender, EventArgs e)
        {
            AddToDataSource(bindingSourceMaterialSupplierPrices, new MaterialSupplierPriceDto
            {
                Id = -_currentPlnPositionId++
            });
        }

        private void simpleButtonRemovePlnSell_Click(object sender, EventArgs e)
        {
            var item = GridViewHelper.GetSelectedItem<MaterialSupplierPriceDto>(gridViewPlnSell);

            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialSupplierPrices, item);
        }

        /// <summary>
        /// Swaps in a new empty list instead of clearing the old one, so the collection passed to
        /// SaveBySupplier at save time is empty.
        /// </summary>
        private void simpleButtonDeleteAll_Click(object sender, EventArgs e)
        {
            var items = new List<MaterialSupplierPriceDto>();

            bindingSourceMaterialSupplierPrices.DataSource = items;
            bindingSourceMaterialSupplierPrices.ResetBindings(false);
        }

        /// <summary>
        /// Writes the material returned by GetMaterial into the Material cell of the focused
        /// reference row.
        /// </summary>
        private async void repositoryItemButtonEditSupplierReferencesMaterial_Click(object sender, EventArgs e)
        {
            var material = await GetMaterial();
            gridViewMaterialSupplierReferences.SetRowCellValue(gridViewMaterialSupplierReferences.FocusedRowHandle, colSupplierReferencesMaterial.FieldName, material);
        }

        private async void repositoryItemButtonEditPlnSellMaterial_Click(object sender, EventArgs e)
        {
            var material = await GetMaterial();
            gridViewPlnSell.SetRowCellValue(gridViewPlnSell.FocusedRowHandle, colPlnSellMaterial.FieldName, material);
        }

        /// <summary>
        /// Every export item, and the drop-down button's own click, exports the price grid; the
        /// button's click uses Xlsx, the same as its Xlsx menu item.
        /// </summary>
        private async void barButtonItemXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            await GridViewHelper.Export(gridViewPlnSell, GridViewExportFileType.Xls);
        }

        private async void barButtonItemxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            await GridViewHelper.Export(gridViewPlnSell, GridViewExportFileType.Xlsx);
        }

        private async void barButtonItemPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            await GridViewHelper.Export(gridViewPlnSell, GridViewExportFileType.Pdf);
        }

        private async void barButtonItemCsv_ItemClick(object sender, ItemClickEventArgs e)
        {
            await GridViewHelper.Export(gridViewPlnSell, GridViewExportFileType.Csv);
        }

        private async void dropDownButtonExportPrices_Click(object sender, EventArgs e)
        {
            await GridViewHelper.Export(gridViewPlnSell, GridViewExportFileType.Xlsx);
        }

        /// <summary>
        /// Opens the price import view as a dialog. On OK, its Result rows are appended to a copy
        /// of the current price list. A source that is not a collection of price DTOs throws
        /// NullReferenceException.
        /// </summary>
        private async void simpleButtonImportPrices_Click(object sender, EventArgs e)
        {
            var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(Shared.ImportMaterialPricesEditView));
            var preciseForm = (Shared.ImportMaterialPricesEditView)form.EditView;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                if (!(bindingSourceMaterialSupplierPrices.DataSource is ICollection<MaterialSupplierPriceDto> items))
                {
                    throw new NullReferenceException();
                }

                // Copying into a new list and then rebinding makes the grid show the appended
                // rows; the imported rows keep whatever Ids the import produced.
                var list = new List<MaterialSupplierPriceDto>(items);

                foreach (var importedPlnSell in preciseForm.Result)
                {
                    _currentPlnPositionId++;
                    list.Add(importedPlnSell);
                }

                bindingSourceMaterialSupplierPrices.DataSource = list;
                bindingSourceMaterialSupplierPrices.ResetBindings(false);
            }
        }
    }
}
