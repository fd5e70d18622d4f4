/*
 * Edits one recipient record inside the generic base edit view and checks it against the server
 * for a duplicate reference or tax number (Nip). The constructor makes the recipient binding
 * source the default one. InitializeViewAsync fills the lookup binding sources from the view cache
 * and API clients, makes sure address, company detail and notification settings exist, and hosts a
 * sub-editor for each. InitializeEditingViewAsync then loads the record's shipping addresses and
 * may lock the reference. The duplicate checks run only outside editing mode: live as the user
 * types, and again through CanBeSaved. Price-list rows and CRM data load only when their tabs are
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Reports;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Crm;

namespace ZalmeMex.Views.Recipient
{
    public partial class RecipientEditView : BaseEditView<RecipientDto>
    {
        /// <summary>
        /// Sub-editors created by the Bind methods below and added to their group controls; the
        /// company detail one also raises the Nip change event handled here.
        /// </summary>
        private AddressEditView _addressEditView;
        private CompanyDetailEditView _companyDetailEditView;
        private RecipientNotificationSettingEditView _recipientNotificationSettingEditView;
        private long _currentPlnPositionId;
        private long _currentMaterialRecipientReferenceId;
        /// <summary>
        /// Set to true each time the price-list tab is selected and its rows are reloaded from the
        /// server.
        /// </summary>
        private bool _pricesChanged;
        /// <summary>
        /// Read when the CRM tab is selected; InitCrm is awaited only while this is false.
        /// </summary>
        private bool _crmInitialized;
        private CrmEntriesEditView _crmEditView;

        /// <summary>
        /// Designer-generated controls and components; the ones below are wired up by
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Assigned to defaultBindingSource in the constructor, so it carries the RecipientDto
        /// being edited.
        /// </summary>
        private BindingSource recipientDtoBindingSource;
        private LayoutControl layoutControl1;
        private TextEdit textEditNameLine2;
        private TextEdit textEditNameLine1;
        private TextEdit textEditReference;
        private GroupControl groupControlCompanyDetails;
        private GroupControl groupControlAddress;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem7;
        private TextEdit textEditEmail;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton simpleButtonNumeratian;
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem10;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageBasic;
        private XtraTabPage xtraTabPageShippingAddreses;
        private BindingSource bindingSourceShippingAddress;
        private LayoutControl layoutControl2;
        private PanelControl panelControl1;
        private GridControl gridControl1;
        private GridView gridViewShippingAddress;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleButton removeSimpleButton;
        private SimpleButton simpleButtonAdd;
        private GridColumn colName;
        private GridColumn colStreet;
        private GridColumn colPostalCode;
        private GridColumn colCity;
        private GridColumn colCountry;
        private GridColumn colContactPerson;
        private GridColumn colPhoneNumber;
        private SimpleButton simpleButtonImport;
        private SimpleButton simpleButtonEditShippingAddress;
        private GridColumn colMail;
        private XtraTabPage xtraTabPageAdditional;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private MemoEdit memoEdit1;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit checkEdit1;
        /// <summary>
        /// Shown only when the loaded record is marked Removed; see InitializeEditingViewAsync.
        /// </summary>
        private LayoutControlItem layoutControlItemRemoved;
        private GridColumn colReference;
        private GridColumn colExternalReference;
        private GridColumn colGlnIln;
        private GridColumn colUserComment;
        private GridColumn colRegion;
        private GridColumn colRegion1;
        private XtraTabPage xtraTabPagePricelist;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private PanelControl panelControl2;
        private SimpleButton simpleButtonRemovePlnSell;
        private SimpleButton simpleButtonAddPlnSell;
        private GridControl gridControlSell;
        private GridView gridViewSell;
        private GridColumn colTaxRate;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditTaxRate;
        private GridColumn colPriceNetto;
        private RepositoryItemTextEdit repositoryItemTextEditPriceNetto;
        private GridColumn colPriceBrutto;
        private RepositoryItemTextEdit repositoryItemTextEditPriceBrutto;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private BindingSource bindingSourceMaterialRecipientSell;
        private GridColumn colPlnSellMaterial;
        private BindingSource bindingSourceTaxRate;
        private GroupControl groupControlEdi;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem15;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem19;
        private BindingSource bindingSourceCountry;
        private SearchLookUpEdit searchLookUpEditCountry;
        private GridView searchLookUpEdit1View;
        private GridColumn colName2;
        private GridColumn colIsoAlfaReference;
        private LayoutControlItem layoutControlItem20;
        private XtraTabPage xtraTabPageMaterialReferences;
        private LayoutControl layoutControl11;
        private GridControl gridControlMaterialRecipientReferences;
        private GridView gridViewMaterialRecipientReferences;
        private GridColumn colRecipientReferencesMaterial;
        private GridColumn gridColumn6;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private PanelControl panelControl6;
        private SimpleButton simpleButtonRemoveMaterialRecipientReference;
        private SimpleButton simpleButtonAddMaterialRecipientReference;
        private LayoutControlGroup layoutControlGroup11;
        private BindingSource bindingSourceMaterialRecipientReferences;
        private SearchLookUpEdit searchLookUpEditPriceGroup;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem21;
        private BindingSource bindingSourcePriceGroup;
        private GridColumn colReference2;
        private GridColumn colName3;
        private DropDownButton dropDownButtonExportPrices;
        private PopupMenu popupMenuExport;
        private BarButtonItem barButtonItemXls;
        private BarButtonItem barButtonItemXlsx;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SimpleButton simpleButtonImportPrices;
        private BarButtonItem barButtonItemPDF;
        private BarButtonItem barButtonItemCsv;
        private SimpleButton simpleButtonPricesRewriteFromPriceGroup;
        private GridColumn colMaterialExternalReference;
        private SimpleButton simpleButtonDeleteAll;
        private RepositoryItemButtonEdit repositoryItemButtonEditRecipientReferencesMaterial;
        private RepositoryItemButtonEdit repositoryItemButtonEditPlnSellMaterial;
        private GroupControl groupControlNotifications;
        private LayoutControlItem layoutControlItem22;
        private BindingSource bindingSourceCurrency;
        private GridColumn colCurrency;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditCurrency;
        private XtraTabPage xtraTabPageCooperation;
        private LayoutControl layoutControl6;
        private TextEdit textEdit5;
        private LookUpEdit lookUpEditPaymentWay;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem25;
        private TextEdit textEdit6;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit3;
        private SeparatorControl separatorControl1;
        private SearchLookUpEdit searchLookUpEditCurrency;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private SearchLookUpEdit searchLookUpEditRegion;
        private GridView gridView3;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItemMaterialRecipientReferencesButtons;
        private LayoutControlItem layoutControlItemMaterialRecipientReferences;
        private BindingSource bindingSourceRegion;
        /// <summary>
        /// Flags editor whose items come from the TaxProcedure enum in InitializeViewAsync; its
        /// value is set from DataSource.TaxProcedures when an existing record is loaded.
        /// </summary>
        private CheckedComboBoxEdit taxProcedureCheckedComboBoxEdit;
        private LayoutControlItem TaxProcedurelayoutControlItem;
        private XtraTabPage xtraTabPageCrm;
        private LayoutControl layoutControl7;
        private LookUpEdit lookUpEditType;
        private BindingSource bindingSourceType;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem31;
        private PanelControl panelControlCrm;
        private LayoutControlItem layoutControlItem32;
        private CheckEdit checkEdit5;
        private LayoutControlItem layoutControlItem33;
        private LookUpEdit lookUpEditStatus;
        private BindingSource bindingSourceStatus;
        private LayoutControlItem layoutControlItem34;
        private GridColumn colMaterial;
        private GridColumn colMaterial1;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem35;

        /// <summary>
        /// InitializeComponent has to run first, because recipientDtoBindingSource is only created
        /// there and would be null when assigned to defaultBindingSource.
        /// </summary>
        public RecipientEditView()
        {
            InitializeComponent();

            defaultBindingSource = recipientDtoBindingSource;
            Text = Captions.Recipient;
        }

        /// <summary>
        /// The save check is just the tax-number duplicate test, so a user who declines the
        /// duplicate prompt gets false here.
        /// </summary>
        protected override Task<bool> CanBeSaved()
        {
            return ValidateSimilarNip();
        }

        /// <summary>
        /// Returns true at once in editing mode or when the Nip is empty. Otherwise it lists
        /// recipients whose cleaned Nip matches and, if any exist, asks the user whether to save
        /// anyway. Example: the server returns two matches; the question shows the first match's
        /// Nip, and answering Yes gives true while any other answer gives false.
        /// DataSource.CompanyDetail must not be null, which BindCompanyDetail ensures during
        /// initialization.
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

            var recipientClient = ClientProvider.Provide<IRecipientClient>();
            // FetchDetails is requested because the prompt below reads CompanyDetail.Nip from the
            // first match; FetchAll is false, so the list is not asked for every record.
            var filterDto = new RecipientFilterDto
            {
                CleanNipFilter = DataSource.CompanyDetail.Nip,
                FetchAll = false,
                FetchDetails = true
            };

            var entities = await recipientClient.List(filterDto);
            // Count is the number of matches the server reports; zero means the Nip is free and
            // the save may go on.
            if (entities.Count > 0)
            {
                if (MessageBoxHelper.Question(string.Format(Messages.RecipientWithProvidedTaxNumber0AlreadyExists_DoYouWantToSaveTheRecipientAnyway,
                        entities.Items.First().CompanyDetail.Nip)) == DialogResult.Yes)
                {
                    return true;
                }

                return false;
            }

            return true;

        }

        /// <summary>
        /// Live uniqueness check for the reference field, run on every edit-value change while
        /// creating a record. A null EditValue counts as empty and is skipped. Any recipient with
        /// the same reference marks the field with a validation error, and a free reference clears
        /// it. It is async void because it is an event handler, so exceptions from the client call
        /// are not returned to any caller.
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

            var recipientClient = ClientProvider.Provide<IRecipientClient>();
            // Only the reference filter is set here, so a recipient matched on the reference alone
            // is enough to raise the error.
            var filterDto = new RecipientFilterDto
            {
                ReferenceFilter = textEditReference.EditValue.ToString(),
                FetchAll = false
            };

            var entities = await recipientClient.List(filterDto);
            if (entities.Count > 0)
            {
                SetValidationError(textEditReference, ErrorMessages.ItemWithReferenceAlreadyExist);
            }
            else
            {
                ClearValidationError(textEditReference);
            }


        }

        /// <summary>
        /// Handles NipChanged from the company detail sub-editor, which BindCompanyDetail
        /// subscribes. It runs the same cleaned-Nip query as ValidateSimilarNip but only passes a
        /// yes/no flag back to the sub-editor to show or clear its Nip error; nothing is blocked
        /// here. Editing mode and an empty Nip skip the query.
        /// </summary>
        private async void CompanyDetailEditViewOnNipChanged(object sender, NipChangeEventArgs nipChangeEventArgs)
        {
            if (EditingMode)
            {
                return;
            }

            if (string.IsNullOrEmpty(nipChangeEventArgs.Nip))
            {
                return;
            }

            var recipientClient = ClientProvider.Provide<IRecipientClient>();
            var filterDto = new RecipientFilterDto
            {
                CleanNipFilter = nipChangeEventArgs.Nip,
                FetchAll = false,
                FetchDetails = true
            };

            var entities = await recipientClient.List(filterDto);

            _companyDetailEditView.SetNipValidationError(entities.Count > 0);
        }

        #region Overrides of BaseEditView<RecipientDto>

        /// <summary>
        /// Resets every BindingSource component on the form, not only the default one. Passing
        /// false to ResetBindings tells bound controls that only the values changed, not the data
        /// schema.
        /// </summary>
        public override void ResetAllBindingSources()
        {
            foreach (var bindingSource in EnumerateComponents<BindingSource>())
            {
                bindingSource?.ResetBindings(false);
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Fills each lookup source one after another, each await finishing before the next starts.
        /// The lookups therefore hold data before the sub-editors are bound and before the grids
        /// are set up.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Context = "RecipientEdit";
            InitMaterialList(false);

            bindingSourceTaxRate.DataSource = await ViewCache.GetTaxRatesAsync();
            bindingSourceCountry.DataSource = await ViewCache.GetCountries();
            bindingSourcePriceGroup.DataSource = await ViewCache.GetPriceGroups();
            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();
            bindingSourceRegion.DataSource = await ViewCache.GetRegionsAsync();
            // PageSize Int32.MaxValue asks for every recipient type in a single page, so the
            // lookup is not cut off at a default page size; the status lookup below does the same.
            bindingSourceType.DataSource = (await ClientProvider.Provide<IRecipientTypeClient>().List(new RecipientTypeFilterDto() { PageSize = Int32.MaxValue })).Items;
            bindingSourceStatus.DataSource = (await ClientProvider.Provide<IRecipientStatusClient>().List(new RecipientStatusFilterDto() { PageSize = Int32.MaxValue })).Items;
            // Material references are filtered to this recipient's Id only, because
            // IncludeAllRecipients is false.
            var materialRecipientReferences = await ClientProvider.Provide<IMaterialRecipientReferenceClient>()
                .Find(new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllRecipients = false,
                    Recipients = { DataSource.Id }
                });
            // A null result is replaced by an empty list, so the grid always has a list to bind
            // to.
            bindingSourceMaterialRecipientReferences.DataSource = materialRecipientReferences ?? new List<MaterialRecipientReferenceDto>();
           

            // The price list starts empty; its rows are fetched only when the price-list tab is
            // selected, in XtraTabControlOnSelectedPageChanged.
            bindingSourceMaterialRecipientSell.DataSource = new List<MaterialRecipientPriceDto>();


            // A record without a country gets the cached default country before the form binds to
            // it.
            if (DataSource.Country == null)
            {
                DataSource.Country = await ViewCache.GetDefaultCountry();
            }

            // Each Bind method first creates its part of DataSource if it is null, then hosts an
            // editor for it. Notification settings are awaited because that editor has its own
            // async initialization.
            BindAddress();
            BindCompanyDetail();
            await BindNotificationSettings();

            // Registers these two grid views with the base class's GridsToSave list.
            GridsToSave.Add(gridViewShippingAddress);
            GridsToSave.Add(gridViewSell);
           



            // New recipients start with an empty shipping-address list; InitializeEditingViewAsync
            // replaces it with the server's list for an existing record.
            var shippingAddressDtos = new List<ShippingAddressDto>();

            bindingSourceShippingAddress.DataSource = shippingAddressDtos;

            // Payment way choices come from the PaymentWay enum, and the tax procedure checked
            // combo is built from the TaxProcedure flags enum.
            EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);
            taxProcedureCheckedComboBoxEdit.Properties.SetFlags(typeof(TaxProcedure));

            SetGridRowNumber(gridViewSell);
        }

        /// <summary>
        /// When local settings forbid changing a recipient's reference, the reference box and the
        /// numbering and refresh buttons are all disabled together.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            if (!LocalSettings.Read().RecipientAllowChangeReference)
            {
                textEditReference.Enabled = false;
                simpleButtonNumeratian.Enabled = false;
                simpleButtonRefresh.Enabled = false;
            }

            // Loads the stored TaxProcedures flags into the checked combo, whose items were built
            // in InitializeViewAsync.
            taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);

            var client = ClientProvider.Provide<IRecipientClient>();
            // Shipping addresses are fetched by the recipient's Id and replace the empty list set
            // during InitializeViewAsync.
            bindingSourceShippingAddress.DataSource = await client.ShippingAddresses(DataSource.Id);
            layoutControlItemRemoved.Visibility = DataSource.Removed ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Runs on every tab change. Selecting the price-list tab fetches the recipient's price
        /// rows again each time, so they are never cached between visits, and then sets
        /// _pricesChanged. Selecting the CRM tab awaits InitCrm only while _crmInitialized is
        /// false.
        /// </summary>
        private async void XtraTabControlOnSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl.SelectedTabPage == xtraTabPagePricelist)
            {
                bindingSourceMaterialRecipientSell.DataSource = await ClientProvider.Provide<IMaterialRecipientPriceClient>()
                    .Find(new MaterialRecipientPriceFilterDto()
                    {
                        IncludeAllRecipients = false,
                        Recipients = new List<long> { DataSource.Id }
                    });

                _pricesChanged = true;
            }

            if (e.Page == xtraTabPageCrm && !_crmInitialized)
            {
                await InitCrm();
            }
            
        }

        /// <summary>
        /// Creates an empty AddressDto when the recipient has none, so the address editor always
        /// has an object to bind. The editor fills the address group box and is given
        /// DataSource.Address as its data source.
        /// </summary>
        private void BindAddress()
        {
            if (DataSource.Address == null)
            {
                DataSource.Address = new AddressDto();
            }

            _addressEditView = new AddressEditView
                                   {
                                       Dock = DockStyle.Fill,
                                       DataSource = DataSource.Address
                                   };

            groupControlAddress.Controls.Add(_addressEditView);
        }

        /// <summary>
        /// Same pattern for company details: a missing CompanyDetailDto is created first, which
        /// ValidateSimilarNip relies on. Both sub-editor events are subscribed before the editor is
        /// added to its group box.
        /// </summary>
        private void BindCompanyDetail()
        {
            if (DataSource.CompanyDetail == null)
            {
                DataSource.CompanyDetail = new CompanyDetailDto();
            }

            _companyDetailEditView = new CompanyDetailEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.CompanyDetail
            };

            _companyDetailEditView.DownloadGusData += CompanyDetailEditViewOnDownloadGusData;
            _companyDetailEditView.NipChanged += CompanyDetailEditViewOnNipChanged;

            this.groupControlCompanyDetails.Controls.Add(_companyDetailEditView);
        }

        /// <summary>
        /// Creates empty notification settings when none exist, then awaits the sub-editor's
        /// OnInitializeAsync before adding it. The control is therefore placed in its group box
        /// only after it has finished initializing.
        /// </summary>
        private async Task BindNotificationSettings()
        {
            if (DataSource.NotificationSetting == null)
            {
                DataSource.NotificationSetting = new RecipientNotificationSettingDto();
            }

            _recipientNotificationSettingEditView = new RecipientNotificationSettingEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.NotificationSetting
            };

            await _recipientNotificationSettingEditView.OnInitializeAsync();

            this.groupControlNotifications.Controls.Add(_recipientNotificationSettingEditView);
        }

        #endregion

    }
}
